/*
 * A modal dialog for naming a chapter and setting its time point, shown through one of two static
 * Show_NodeProp overloads that fill the public fields and return true only when the dialog ends
 * with OK. On load, the fields fill the name box and the four time boxes, and the total Duration
 * decides which boxes can be edited. On save, the boxes are combined into milliseconds and checked
 * against Duration. The accepted values are written back to CurrentTimeString, timeString and
 * NodeName, where the instance held in frm_NodeProp keeps them after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CourseWareFactory
{
    public partial class frmNodeProp : frmBase
    {
        #region 三方变量
        /// <summary>
        /// Set by every Show_NodeProp call. The save handler uses it, so it must not be null when
        /// Save is pressed.
        /// </summary>
        public static frmCourseMain frm_Main = null;
        public static frmNodeProp frm_NodeProp = null;
        /// <summary>
        /// Total length in milliseconds: both the save check and CheckTxtEnable treat it as a
        /// millisecond count.
        /// </summary>
        public double Duration = 0;
        /// <summary>
        /// Time text in the form "h:mm:ss;mmm", as SetEditTimeTxt parses it and TranTimeFormat
        /// produces it.
        /// </summary>
        public string CurrentTimeString;
        public double Currentvalue;
        public string timeString;
        public string NodeName;
        public string TimePot = string.Empty;
        List<string> timeEdit = new List<string>();
        #endregion

        public frmNodeProp()
        {
            InitializeComponent();
            // Load runs when ShowDialog first shows the form, which is after the Show_NodeProp
            // overloads have set the public fields.
            Load += new EventHandler(frmNodeProp_Load);
        }

        private void frmNodeProp_Load(object sender, EventArgs e)
        {
            // A non-empty NodeName overwrites any default name Show_NodeProp put in the box before
            // showing the form.
            if (!string.IsNullOrEmpty(NodeName))
            { txtOutlineName.Text = NodeName; }
            SetEditTimeTxt(CurrentTimeString);
            CheckTxtEnable();

        }

        /// <summary>
        /// CurrentTimeString must be in "h:mm:ss;mmm" form, or SetEditTimeTxt throws during load.
        /// </summary>
        public static bool Show_NodeProp(Form frm, int left, int top, double duration, string currentTimeString, string nodeName,string titleName, int i = 0)
        {
            frm_Main = frm as frmCourseMain;
            bool confirmed = false;
            frm_NodeProp = new frmNodeProp();
            frm_NodeProp.CurrentTimeString = currentTimeString;
            frm_NodeProp.Duration = duration;
            frm_NodeProp.NodeName = nodeName;
            frm_NodeProp.Location = new Point(left, top);
            
            CommonFun.SetWindowPos(frm_NodeProp.Handle, 0, left, top, frm_NodeProp.Width, frm_NodeProp.Height, 0);

            // This "新章节(i)" default stays visible only when nodeName is null or empty, because
            // Load then replaces the box text with NodeName.
            if (i > 0)
            {
                frm_NodeProp.txtOutlineName.Text = "新章节(" + i + ")";
            }

            if (frm_NodeProp.ShowDialog(frm) == DialogResult.OK)
            {
                confirmed = true;
            }
            return confirmed;
        }
        /// <summary>
        /// 显示时间点
        /// </summary>
        /// <param name="timePot">时间点</param>
        /// <param name="left">left</param>
        /// <param name="top">top</param>
        /// <param name="i">计数</param>
        /// <returns></returns>
        public static bool Show_NodeProp(Form frm, string timePot, int left, int top, int i = 0)
        {
            bool confirmed = false;
            frm_NodeProp = new frmNodeProp();
            frm_Main = frm as frmCourseMain;
            frm_NodeProp.TimePot = timePot;
            // timePot must be "h:mm:ss". Duration stays 0 here, so CheckTxtEnable disables all
            // four time boxes.
            frm_NodeProp.CurrentTimeString = timePot + ";000";
            frm_NodeProp.Location = new Point(left, top);

            CommonFun.SetWindowPos(frm_NodeProp.Handle, 0, left, top, frm_NodeProp.Width, frm_NodeProp.Height, 0);

            if (i > 0)
            {
            }

            if (frm_NodeProp.ShowDialog(frm) == DialogResult.OK)
            {
                confirmed = true;
            }
            return confirmed;
        }
        
        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txtNodeName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void frmNodeProp_Shown(object sender, EventArgs e)
        {
            
        }

        private void btnEditNameOK_Click(object sender, EventArgs e)
        {
            txtOutlineName.Focus();
            if (frm_Main.CheckedOutLineName(txtOutlineName.Text, NodeName))
            {
                try
                {
                    // Milliseconds = ms + s·1000 + min·60000 + h·3600000. For example, 0 h, 01
                    // min, 30 s, 250 ms gives 90250. Non-numeric text throws into the catch below.
                    Currentvalue = Convert.ToDouble(txtMillionSeconds.Text) + (Convert.ToDouble(txtSeconds.Text) * 1000) + (Convert.ToDouble(txtMinute.Text) * 1000 * 60) + (Convert.ToDouble(txtHour.Text) * 1000 * 60 * 60);
                    // The 5-second timer hides the warning and restores the boxes from
                    // CurrentTimeString, which still holds the value shown at load because it is
                    // only updated on success.
                    if (Currentvalue > Duration)
                    {
                        System.Windows.Forms.Timer ttm = new Timer();
                        ttm.Interval = 5000;
                        ttm.Tick += (_, __) =>
                        {
                            label1.Visible = false;
                            SetEditTimeTxt(CurrentTimeString);
                            ttm.Stop();
                        };
                        ttm.Start();
                        label1.Visible = true;
                        return;
                    }
                  
                    timeString = getTime(Currentvalue / 1000);
                    this.CurrentTimeString = TranTimeFormat(Convert.ToInt32(Currentvalue));
                    this.NodeName = txtOutlineName.Text;
                    // Setting DialogResult on a modal form closes it, so Show_NodeProp returns
                    // true.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception)
                {

                    MessageBox.Show("请输入正确的时间！");
                    frm_Main.Activate();
                }
            }
        }

        /// <summary>
        /// Splits on ':' and then splits the seconds part on ';'. For example, "0:01:30;250" gives
        /// hour "0", minute "01", seconds "30" and ms "250". Input without two ':' or a ';' throws.
        /// </summary>
        private void SetEditTimeTxt(string currentTimeString)
        {
            timeEdit.Clear();
            timeEdit = currentTimeString.Split(':').ToList();
            string[] s = timeEdit[2].Split(';');
            timeEdit[2] = s[0];
            timeEdit.Add(s[1]);
            txtHour.Text = timeEdit[0];
            txtMinute.Text = timeEdit[1];
            txtSeconds.Text = timeEdit[2];
            txtMillionSeconds.Text = timeEdit[3];
        }

        /// <summary>
        /// Enables a box when its part of Duration is non-zero or the next larger unit is enabled.
        /// For example, 90000 ms gives "0:01:30;000", so hours are disabled and minutes, seconds
        /// and milliseconds are enabled.
        /// </summary>
        private void CheckTxtEnable()
        {
            string timeTemp = TranTimeFormat(int.Parse(Duration.ToString()));
            List<string> timeTem = timeTemp.Split(':').ToList();
            string[] s = timeTem[2].Split(';');
            timeTem[2] = s[0];
            timeTem.Add(s[1]);
            if (int.Parse(timeTem[0]) != 0)            
                txtHour.Enabled = true;            
            else            
                txtHour.Enabled = false;          

            if (int.Parse(timeTem[1]) != 0 || txtHour.Enabled)            
                txtMinute.Enabled = true;            
            else            
                txtMinute.Enabled = false;
           
            if (int.Parse(timeTem[2]) != 0 || txtMinute.Enabled)            
                txtSeconds.Enabled = true;            
            else            
                txtSeconds.Enabled = false;
            
            if (int.Parse(timeTem[3]) != 0 || txtSeconds.Enabled)            
                txtMillionSeconds.Enabled = true;            
            else            
                txtMillionSeconds.Enabled = false;               
        }
        /// <summary>
        /// Trace for 3723045: totalSeconds is 3723 and ms is 45, so msText is "045". Then s is 3,
        /// tim becomes 62, min is 2 and h is 1, which gives "1:02:03;045". Hours are not
        /// zero-padded.
        /// </summary>
        private string TranTimeFormat(int tim)
        {
            string str = string.Empty;

            int totalSeconds;
            string msText = "";
            totalSeconds = tim / 1000;
            double ms = tim - totalSeconds * 1000;
            // A ms value with fewer than three digits is padded to three. For example, 5 becomes
            // "005". When msText stays empty or parses to 0, ms is formatted with "000" instead.
            if (ms.ToString().Length < 3)
            {
                msText = "0" + ms.ToString("00");
            }
            tim = tim / 1000;
            int s = tim % 60;
            tim = (tim - s) / 60;
            int min = tim % 60;
            int h = (tim - min) / 60;
            str = h.ToString() + ":";
            if (min.ToString().Length == 1) str = str + "0" + min.ToString() + ":";
            else str = str + min.ToString() + ":";
            if (s.ToString().Length == 1) str = str + "0" + s.ToString();
            else str += s.ToString();
            str = str + ";" + (msText.Length == 0 ? ms.ToString("000") : Convert.ToInt32(msText) == 0 ? ms.ToString("000") : msText);
            return str;
        }
        /// <summary>
        /// Adds t seconds to DateTime's minimum value and formats it as "h:mm:ss;fff". For example,
        /// 90.25 gives "0:01:30;250". Since only Hour is printed, 24 hours or more wrap into the
        /// day count.
        /// </summary>
        public string getTime(double t)
        {
            DateTime de;
            de = new DateTime();
            de = de.AddSeconds(t);
            string roundedSecond = "";
            if (de.Millisecond > 500)
            {
                roundedSecond = (de.Second + 1).ToString("00");
            }
            else
            {
                roundedSecond = de.Second.ToString("00");
            }
            string msText = de.Millisecond.ToString("000");
            return de.Hour.ToString("0") + ":" + de.Minute.ToString("00") + ":" + de.Second.ToString("00") + ";" + msText;
        }

        private void btnEditNameCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
