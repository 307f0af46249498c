/*
 * Stores model records in a list and writes or reads the whole list as one object through
 * CommonFun's XML helpers.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace CourseWareFactory
{
    public class ModelList
    {
        public List<RecordModel> modelList = new List<RecordModel>();

        public void Serialize(string filename)
        {
            CommonFun.XML_Serialize(filename, this);
        }


        public static ModelList UnSerialize(string filename)
        {
            // The helper's result is cast back to ModelList, and a non-ModelList object makes the
            // cast throw.
            return (ModelList)CommonFun.XML_UnSerialize(filename, typeof(ModelList));
        }
    }

    [Serializable]
    public class RecordModel
    {
         public string ModelTitle;
         public string ModelName;
         public PROJECTYPE ModelType;
         public int Default = 0;
    }
}
