/*
 * Event handlers for a record-way selection form. They save the maximum number of project history
 * entries after checking that the input is a positive integer. They open fixed web pages in the
 * browser through WinUtil.OpenUrl. They switch the next-step timer on or off, and they take the
 * chosen course project from the clicked control's Tag. Selecting a screen region hides this form
 * and the main form while the capture dialog runs, shows them again, then calls
 * Start_Header_Preview, which sets header and play-button visibility from prjType and the captured
 * rectangle.
 */
using CSharpWin;
using OceanSoft.Framework.Win;
using System;
using System.Windows.Forms;
using System.Threading;
namespace CourseWareFactory
{
    public partial class frmChooseRecordWay : frmBaseUnSizable
    {
        private void btnHistoryOk_Click(object sender, EventArgs e)
        {
            // Moves focus off the text box before its text is read.
            this.lblTitle.Focus();
            var historyCount =  Global.AppConfig.ProjectHistoryCount;
            // TryParse always overwrites historyCount, so the configured value read above is never
            // what gets saved. For example, "abc" fails here, while "0" or "-3" parse and are
            // rejected by the next check.
            if (!int.TryParse(this.txtMaxHistory.Text, out historyCount))
            {
                MessageBox.Show("历史记录数必须为整数！  ", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                this.txtMaxHistory.Focus();
                return;
            }

            if (historyCount <= 0)
            {
                MessageBox.Show("历史记录数必须大于零！  ", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                this.txtMaxHistory.Focus();
                return;
            }

            // Only a value that passed both checks reaches this point, such as "20". It is stored,
            // saved through SaveAppConfig, and the history UI is then rebuilt through
            // update_HistoryUI.
            Global.AppConfig.ProjectHistoryCount = historyCount;
            Global.SaveAppConfig();
            MessageBox.Show("设置保存历史记录最大数量成功！  ", "系统提示", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            this.update_HistoryUI();
        }

        private void ShowWaitWindows()
        {
            // Keeps the wait window in the shared Global slot rather than a local, so other code
            // can reach it later.
            Global.frm_RecordingWait = new frmRecordingWait();
            Global.frm_RecordingWait.Show();
            Sleep(10000);
        }

        private bool HaveCamera()
        {
            // A camera counts as present when the header capture control lists at least one video
            // capture device.
            if (this.vc_header.Video_CaptureDevices.Count > 0)
                return true;
            else
                return false;
        }
        private void timer_NextStep_Tick(object sender, EventArgs e)
        {
          
        }
        
        private void btnRecord_MouseEnter(object sender, EventArgs e)
        {
            // Turns off the flag and the timer together, so the two stay in step.
            // rdb_hdvideo_CheckedChanged turns both back on.
            IsEnabledTimerNextStep = false;
            timer_NextStep.Enabled = false;
        }

        private void rdb_hdvideo_CheckedChanged(object sender, EventArgs e)
        {
            timer_NextStep.Enabled = true;
            IsEnabledTimerNextStep = true;
        }
        private void btnIMDownload_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal.example/hl.htm";
            WinUtil.OpenUrl(url);
        }

        private void lblIMContent_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal.example/hl.htm";
            WinUtil.OpenUrl(url);
        }

        private void lblInteractionContent_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal.example/hdkjgj.htm";
            WinUtil.OpenUrl(url);
        }

        private void btnInteractionTool_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal.example/hdkjgj.htm";
            WinUtil.OpenUrl(url);
        }

        private void lblOnlineContent_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal-cn.example";
            WinUtil.OpenUrl(url);
        }

        private void btnOnline_Click(object sender, EventArgs e)
        {
            var url = @"http://elearning.portal-cn.example/portal/enterprisetrialregister.htm";
            WinUtil.OpenUrl(url);
        }

        private void lblIMOnline_Click(object sender, EventArgs e)
        {
            var url =
                @"http://chat8.live800.com/live800/chatClient/chatbox.jsp?jid=YOUR_JID&companyID=YOUR_COMPANY_ID&configID=YOUR_CONFIG_ID&skillId=YOUR_SKILL_ID&enterurl=http%3A%2F%2Fwww.portal.example%2Fhl.htm&pagetitle=%E6%B1%87%E8%81%8A%20-%20Example%E9%97%A8%E6%88%B7&tm=1354256110011&pagereferrer=";
            WinUtil.OpenUrl(url);
        }

        private void lblInterationOnline_Click(object sender, EventArgs e)
        {
            var url =
                @"http://chat8.live800.com/live800/chatClient/chatbox.jsp?jid=YOUR_JID&companyID=YOUR_COMPANY_ID&configID=YOUR_CONFIG_ID&skillId=YOUR_SKILL_ID&enterurl=http%3A%2F%2Fwww.portal.example%2Fhdkjgj.htm&pagetitle=%E4%BA%92%E5%8A%A8%E8%AF%BE%E4%BB%B6%E5%B7%A5%E5%85%B7%20-%20Example%E9%97%A8%E6%88%B7&tm=1354256846246&pagereferrer=";
            WinUtil.OpenUrl(url);
        }

        private void lblOnlineOnline_Click(object sender, EventArgs e)
        {
            var url =
                @"http://chat8.live800.com/live800/chatClient/chatbox.jsp?jid=YOUR_JID&companyID=YOUR_COMPANY_ID&configID=YOUR_CONFIG_ID&skillId=YOUR_SKILL_ID&enterurl=http%3A%2F%2Fwww.portal-cn.example%2Fportal_index.htm&pagetitle=%E7%9F%A5%E8%AF%86%E7%AE%A1%E7%90%86%E5%8F%8A%E5%9C%A8%E7%BA%BF%E5%AD%A6%E4%B9%A0%E5%B9%B3%E5%8F%B0%20-%20Example&tm=1354256128323&pagereferrer=";
            WinUtil.OpenUrl(url);
        }

        private void picIM_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal.example/hl.htm";
            WinUtil.OpenUrl(url);
        }

        private void picInteraction_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal.example/hdkjgj.htm";
            WinUtil.OpenUrl(url);
        }

        private void picOnline_Click(object sender, EventArgs e)
        {
            var url = @"http://www.portal-cn.example";
            WinUtil.OpenUrl(url);
        }

        private void picTitleClose_Click(object sender, EventArgs e)
        {
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
        }

        #region 上传文档方式：选择文件夹或选择多个文件

        private void btnChangeDir_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 录屏的录制参数端开始录制并进入录制框界面

        private void picRecordPPT_Click(object sender, EventArgs e)
        {
        }
        private void picRecordCamera_Click(object sender, EventArgs e)
        {
        }

        private void picRecordScreen_Click(object sender, EventArgs e)
        {
            // A null sender is treated the same as an unsupported control type. The same message
            // is shown and the panel is not opened.
            if (sender == null)
            {
                MessageBox.Show("模板文件不存在  ", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            if (sender is JaldeRel.Winform.Framework.Controls.ExtButton)
            {
                var btn = sender as JaldeRel.Winform.Framework.Controls.ExtButton;
                // The project comes from the control's Tag. If Tag holds anything other than a
                // CourseProject, 'as' yields null and Course_Project is set to null.
                if (btn != null) Course_Project = btn.Tag as CourseProject;
            }
            else if (sender is PictureBox)
            {
                var picBox = sender as PictureBox;
                if (picBox != null) Course_Project = picBox.Tag as CourseProject;
            }
            else
            {
                MessageBox.Show("模板文件不存在  ", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Reached only when the sender is an ExtButton or a PictureBox.
            Screen_PanelUI();
        }

        private void btnSelectArea_Click(object sender, EventArgs e)
        {
            lblTitle.Focus();
            // Short pauses around hiding the windows give the UI time to process the focus change
            // and the hides before the capture tool opens.
            Thread.Sleep(100);
            SysPersistence.frm_Main.Hide();
            // Both this form and the main form are hidden, so neither covers the screen while a
            // region is chosen.
            this.Hide();
            Thread.Sleep(100);
            SysPersistence.Capture = new CaptureImageTool();
            SysPersistence.Capture.SelectCursor = Cursors.Arrow; //选择区域光标样式
            SysPersistence.Capture.DrawCursor = Cursors.Cross; //绘图状态下选择光标样式
            // ScreenAreaSelected is set to 1 only when the dialog returns OK. On cancel it keeps
            // its previous value.
            if (SysPersistence.Capture.ShowDialog() == DialogResult.OK)
            {
                ScreenAreaSelected = 1;
            }

            // The windows are shown again whatever the dialog returned, then the preview state is
            // updated from the capture result.
            if (!this.Visible)
            {
                SysPersistence.frm_Main.Show();
                this.Show();
            }
            this.Start_Header_Preview();
        }

        private void Start_Header_Preview()
        {
            // In these two modes the play button is shown only once a region with nonzero width
            // exists. For example, ScreenOnly with SelectRect.Width 0 returns early, and btnPlay
            // keeps its current visibility.
            if (prjType == PROJECTYPE.Screen_Two_Show || prjType == PROJECTYPE.ScreenOnly)
            {
                vc_header.Visible = false;
                // The null check comes first because Capture is created only by
                // btnSelectArea_Click, so reading SelectRect before a selection would fail.
                if (SysPersistence.Capture == null || SysPersistence.Capture.SelectRect.Width == 0)
                {
                    return;
                }
                btnPlay.Visible = true;
            }
            // These two modes hide the header preview and show the play button without checking
            // any selected region.
            if (prjType == PROJECTYPE.Screen_Three || prjType == PROJECTYPE.Screen_Two_Header_Show)
            {
                vc_header.Visible = false;
                btnPlay.Visible = true;
            }
        }

        private void cmbCameraType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion
        protected override void Dispose(bool disposing) {
            // Owned components are released only on an explicit dispose, not during finalization,
            // and the base form is disposed in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
