using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JaldeRel.Winform.Framework.Controls;
using CourseWareFactory.Properties;

namespace CourseWareFactory
{
    /// <summary>
    /// 公共方法：历史课件与模板列表界面
    /// </summary>
    public static partial class CommonFun
    {
        /// <summary>
        /// 在面板中生成历史课件卡片（最新的在前，最多ProjectHistoryCount个），
        /// 图片、按钮的Tag为对应的ProjectInfo
        /// </summary>
        public static void General_HistoryUI(ProjectList list, ref Panel pnl, ToolTip tip, EventHandler openHandler, EventHandler openDirHandler, EventHandler deleteHandler)
        {
            int maxCount = Global.AppConfig.ProjectHistoryCount;
            int columns = Math.Max(1, (pnl.Width - 11) / 148);
            int index = 0;
            foreach (KeyValuePair<DateTime, ProjectInfo> kv in list.projectlist.Reverse())
            {
                if (index >= maxCount)
                {
                    break;
                }
                ProjectInfo info = kv.Value;
                Font font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                Color foreColor = Color.FromArgb(64, 64, 64);

                Panel card = new Panel();
                card.Location = new Point(11 + (index % columns) * 148 + pnl.AutoScrollPosition.X, 4 + (index / columns) * 195 + pnl.AutoScrollPosition.Y);
                card.Size = new Size(146, 189);

                PictureBox picHeader = new PictureBox();
                string headerFile = Path.GetDirectoryName(info.FullFileName) + "\\view\\header.png";
                picHeader.Image = File.Exists(headerFile) ? GetImageFromFile(headerFile) : Resources.img_history_pic1;
                picHeader.SizeMode = PictureBoxSizeMode.StretchImage;
                picHeader.Location = new Point(9, 7);
                picHeader.Size = new Size(127, 96);
                picHeader.Cursor = Cursors.Hand;
                picHeader.Tag = info;
                picHeader.Click += openHandler;
                tip.SetToolTip(picHeader, "打开此课件并编辑");

                Label lblName = new Label();
                lblName.Font = font;
                lblName.ForeColor = foreColor;
                lblName.Location = new Point(7, 108);
                lblName.Size = new Size(136, 27);
                lblName.Text = info.Name;
                tip.SetToolTip(lblName, info.FullFileName);

                Project prj = Project.UnSerialize(info.FullFileName);
                Label lblTime = new Label();
                lblTime.AutoSize = true;
                lblTime.Font = font;
                lblTime.ForeColor = foreColor;
                lblTime.Location = new Point(7, 139);
                lblTime.Text = "创建于" + (prj != null ? prj.CreateTime : info.AccessTime).ToString("yyyy-MM-dd HH:mm:ss");

                ExtButton btnOpen = new ExtButton();
                btnOpen.BackColor = Color.Transparent;
                btnOpen.FlatAppearance.BorderSize = 0;
                btnOpen.FlatAppearance.MouseDownBackColor = Color.Transparent;
                btnOpen.FlatAppearance.MouseOverBackColor = Color.Transparent;
                btnOpen.FlatStyle = FlatStyle.Flat;
                btnOpen.Font = font;
                btnOpen.Location = new Point(8, 158);
                btnOpen.Size = new Size(70, 22);
                btnOpen.Text = " 打开课件";
                btnOpen.Tag = info;
                btnOpen.Click += openHandler;
                tip.SetToolTip(btnOpen, "打开此课件并编辑");

                PictureBox picOpenDir = new PictureBox();
                picOpenDir.BackgroundImage = Resources.img_history_open;
                picOpenDir.BackgroundImageLayout = ImageLayout.None;
                picOpenDir.Location = new Point(92, 162);
                picOpenDir.Size = new Size(16, 16);
                picOpenDir.Cursor = Cursors.Hand;
                picOpenDir.Tag = info;
                picOpenDir.Click += openDirHandler;
                tip.SetToolTip(picOpenDir, "打开课件所在目录");

                PictureBox picDelete = new PictureBox();
                picDelete.BackgroundImage = Resources.img_history_delete;
                picDelete.BackgroundImageLayout = ImageLayout.None;
                picDelete.Location = new Point(117, 162);
                picDelete.Size = new Size(16, 16);
                picDelete.Cursor = Cursors.Hand;
                picDelete.Tag = info;
                picDelete.Click += deleteHandler;
                tip.SetToolTip(picDelete, "点击从磁盘中删除此课件");

                card.Controls.Add(picHeader);
                card.Controls.Add(lblName);
                card.Controls.Add(lblTime);
                card.Controls.Add(btnOpen);
                card.Controls.Add(picOpenDir);
                card.Controls.Add(picDelete);
                pnl.Controls.Add(card);
                index++;
            }
        }

        /// <summary>
        /// 在面板中为每个模板生成一块（样式图、名称、“预览”“选择”按钮），按钮的Tag为对应的RecordModel；
        /// 课件当前使用的模板不能再选择
        /// </summary>
        public static void General_ModelUI(ModelList list, ref Panel pnl, Project prj, EventHandler previewHandler, EventHandler selectHandler)
        {
            if (list == null)
            {
                return;
            }
            int columns = Math.Max(1, pnl.Width / 274);
            int index = 0;
            foreach (RecordModel model in list.modelList)
            {
                Font font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

                Panel block = new Panel();
                block.Location = new Point(3 + (index % columns) * 274 + pnl.AutoScrollPosition.X, 3 + (index / columns) * 237 + pnl.AutoScrollPosition.Y);
                block.Size = new Size(248, 231);

                ExtButton btnPreview = new ExtButton();
                ExtButton btnSelect = new ExtButton();
                foreach (ExtButton btn in new ExtButton[] { btnPreview, btnSelect })
                {
                    btn.BackColor = Color.Transparent;
                    btn.BackgroundImage = Resources.img_btn1_1;
                    btn.BackgroundImageLayout = ImageLayout.None;
                    btn.FlatAppearance.BorderSize = 0;
                    btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
                    btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
                    btn.FlatStyle = FlatStyle.Flat;
                    btn.Font = font;
                    btn.Size = new Size(71, 22);
                    btn.Tag = model;
                }
                btnPreview.Location = new Point(42, 198);
                btnPreview.Text = "预览";
                btnPreview.Click += previewHandler;
                btnSelect.Location = new Point(128, 198);
                btnSelect.Text = "选择";
                btnSelect.Click += selectHandler;
                btnSelect.Enabled = prj == null || prj.ModelName != model.ModelName;

                PictureBox picTemplate = new PictureBox();
                picTemplate.BackgroundImage = GetModelImage(model.ModelName);
                picTemplate.BackgroundImageLayout = ImageLayout.Stretch;
                picTemplate.Cursor = Cursors.Hand;
                picTemplate.Location = new Point(18, 3);
                picTemplate.Size = new Size(210, 144);
                picTemplate.Click += delegate(object sender, EventArgs e) { previewHandler(btnPreview, e); };

                Label lblName = new Label();
                lblName.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lblName.ForeColor = Color.FromArgb(64, 64, 64);
                lblName.Location = new Point(18, 164);
                lblName.Size = new Size(210, 12);
                lblName.Text = model.ModelTitle;

                block.Controls.Add(picTemplate);
                block.Controls.Add(lblName);
                block.Controls.Add(btnPreview);
                block.Controls.Add(btnSelect);
                pnl.Controls.Add(block);
                index++;
            }
        }

        /// <summary>
        /// 模板的小样式图
        /// </summary>
        private static Image GetModelImage(string modelName)
        {
            switch (modelName)
            {
                case "three_header_dir_show_1":
                    return Resources.img_model_three1_small;
                case "two_header_show_1":
                    return Resources.img_model_tow_header_show_1_small;
                case "two_dir_show_1":
                    return Resources.img_model_tow_dir_show_1_small;
                default:
                    return null;
            }
        }
    }
}
