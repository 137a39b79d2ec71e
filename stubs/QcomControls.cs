// Stand-in for the host's control library (Talvavan.QcomControls), which cannot be had: plain
// Windows Forms controls, colours, fonts, dialogs and a progress window, with only the members
// that the plug-in calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Talvavan.QcomControls
{
    public enum QcomFontType { Talvavan12, Talvavan80, REGULAR_7_5, LARGE_TEXT_SEMIBOLD, MEDIUM_TEXT }

    public static class QcomColor
    {
        public enum QcomColorEnums { CustomGrayCommand, PRIMARY }

        public static readonly Color MenuGray = Color.FromArgb(85, 85, 85);
        public static readonly Color White = Color.White;
        public static readonly Color PanelGray = Color.FromArgb(238, 238, 238);
    }

    public static class QcomFont
    {
        public static Font AssignFont(QcomFontType fontType)
        {
            switch (fontType)
            {
                case QcomFontType.Talvavan12: return new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
                case QcomFontType.Talvavan80: return new Font(FontFamily.GenericSansSerif, 8F);
                case QcomFontType.REGULAR_7_5: return new Font(FontFamily.GenericSansSerif, 7.5F);
                case QcomFontType.LARGE_TEXT_SEMIBOLD: return new Font(FontFamily.GenericSansSerif, 10F, FontStyle.Bold);
                default: return new Font(FontFamily.GenericSansSerif, 9F);
            }
        }
    }

    public class QcPanel : Panel
    {
        public enum QcomBackColor { QcVioletRed, PRIMARY }

        private QcomBackColor panelBackColor;

        public QcomBackColor PanelBackColor
        {
            get { return panelBackColor; }
            set { panelBackColor = value; BackColor = value == QcomBackColor.QcVioletRed ? Color.MediumVioletRed : Color.FromArgb(50, 100, 180); }
        }
    }

    public class QcLabel : Label
    {
        private QcomFontType fontType = QcomFontType.MEDIUM_TEXT;

        public QcomFontType FontType
        {
            get { return fontType; }
            set { fontType = value; Font = QcomFont.AssignFont(value); }
        }
    }

    public class QcButton : Button
    {
        private QcomColor.QcomColorEnums qcBackColor;
        private QcomFontType fontType = QcomFontType.MEDIUM_TEXT;

        public QcomColor.QcomColorEnums QcBackColor
        {
            get { return qcBackColor; }
            set { qcBackColor = value; BackColor = value == QcomColor.QcomColorEnums.PRIMARY ? Color.FromArgb(50, 100, 180) : Color.Gray; ForeColor = Color.White; }
        }

        public QcomFontType FontType
        {
            get { return fontType; }
            set { fontType = value; Font = QcomFont.AssignFont(value); }
        }
    }

    public class QcComboBox : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class QcTextbox : TextBox
    {
    }

    public class QcRichTextBox : RichTextBox
    {
        public QcRichTextBox(IContainer container)
        {
            container?.Add(this);
        }
    }

    public class QcTable : DataGridView
    {
    }

    public class DialogState
    {
    }

    /// <summary>A modal message window.</summary>
    public class QcDialogWindow : Form
    {
        public enum MessageBoxButtons { OK }

        public static DialogResult ShowDialog(string title, string message, MessageBoxButtons buttons)
        {
            using (QcDialogWindow window = new QcDialogWindow())
            {
                Button ok = new Button { Text = buttons.ToString(), DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                window.Text = title;
                window.ClientSize = new Size(360, 110);
                window.StartPosition = FormStartPosition.CenterParent;
                window.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                window.Controls.Add(ok);
                window.AcceptButton = ok;
                return window.ShowDialog();
            }
        }
    }

    public static class ControlUtils
    {
        /// <summary>Every image is a blank 16x16 placeholder.</summary>
        public static Image GetImage(string imageKey)
        {
            return new Bitmap(16, 16);
        }

        public static void DrawText(Graphics graphics, string text, Font font, Color backColor, Color foreColor, Rectangle bounds, TextFormatFlags flags)
        {
            TextRenderer.DrawText(graphics, text, font, bounds, foreColor, backColor, flags);
        }

        public static string SaveFile(string title, string filter, bool restoreDirectory, bool checkFileExists, bool checkPathExists)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Title = title, Filter = filter, RestoreDirectory = restoreDirectory, CheckFileExists = checkFileExists, CheckPathExists = checkPathExists })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }

        public static string ChooseFile(string title, string filter, bool restoreDirectory, bool checkFileExists, bool checkPathExists)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = title, Filter = filter, RestoreDirectory = restoreDirectory, CheckFileExists = checkFileExists, CheckPathExists = checkPathExists })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }

        public static string ChooseFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : string.Empty;
            }
        }
    }

    /// <summary>
    /// Runs a piece of work on the thread pool while a small modal window shows a message; the
    /// window closes itself when the work ends.
    /// </summary>
    public static class QcomProgressBar
    {
        public static T ExecuteWithQProgressBar<T>(Func<T> work, string title, string message, bool marquee)
        {
            Task<T> task = null;

            using (Form window = new Form { Text = title, ClientSize = new Size(320, 70), FormBorderStyle = FormBorderStyle.FixedToolWindow, ControlBox = false, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                window.Controls.Add(new ProgressBar { Dock = DockStyle.Bottom, Style = marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks });
                window.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                window.Shown += (sender, e) =>
                {
                    task = Task.Run(work);
                    task.ContinueWith(done => window.Close(), TaskScheduler.FromCurrentSynchronizationContext());
                };
                window.ShowDialog();
            }

            if (task.IsFaulted)
            {
                ExceptionDispatchInfo.Capture(task.Exception.InnerException).Throw();
            }

            return task.Result;
        }

        public static void ExecuteWithQProgressBar(Action work, string title, string message, bool marquee)
        {
            ExecuteWithQProgressBar(() => { work(); return true; }, title, message, marquee);
        }
    }
}
