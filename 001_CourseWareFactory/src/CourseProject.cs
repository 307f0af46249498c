/*
 * Holds a project's model title, model name, project type and screen type as plain public fields.
 */
using System.Windows.Forms;
using System.Xml.Serialization;



namespace CourseWareFactory
{
    public class CourseProject
    {
            public string ModelTitle;
            public string ModelName;
            public PROJECTYPE Prj_Type;
            public int ScreenType;

    }
}
