/*
 * Groups a project, its list of files to upload and the upload routine into one object.
 */
using System.Collections.Generic;

namespace CourseWareFactory
{
    public class UploadData
    {
        public Project projectObj = null;
        public List<string> uploadFileList = null;
        public UploadProcessFun uploadFun = null;
    }   
}
