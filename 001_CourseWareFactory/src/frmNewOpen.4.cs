using System;
using System.Windows.Forms;
using JaldeRel.Winform.Framework.Controls;
using CourseWareFactory.Properties;
using System.ServiceModel;
using OceanSoft.ServiceCenter.Contracts;
using OceanSoft.ItSp.PackageManager;
using OceanSoft.Framework;
using OceanSoft.ItSp;
using OceanSoft.Framework.Win;
using VisioForge.Types;
using VisioForge.Controls.UI.WinForms;
using VisioForge.Controls.UI.WinForms.RecordingUI;
using OceanSoft.ServiceCenter.Contracts.Service;
using System.Management;
using VisioForge.Controls.UI.WinForms.CoreUI;
using VisioForge.Controls.UI.WinForms.VideoUI;

namespace CourseWareFactory
{
    public partial class frmNewOpen : frmBaseUnSizable
    {
        /// <summary>
        /// Static, so every frmNewOpen instance shares this one flag, and it keeps its value
        /// between openings of the window until reset.
        /// </summary>
        private static Boolean SelectedCreateCourse = false;
    }
}
