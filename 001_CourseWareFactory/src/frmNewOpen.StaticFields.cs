/*
 * Adds one static Boolean flag, initially false, shared across frmNewOpen.
 */
using System;

namespace CourseWareFactory
{
    public partial class frmNewOpen : frmBaseUnSizable
    {
        private static Boolean SelectedCreateCourse = false;
    }
}
