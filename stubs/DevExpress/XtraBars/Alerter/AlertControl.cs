// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Alerter): an alert is a small borderless window with a
// caption and a text, shown at the chosen corner of the owner's screen and closed after AutoFormDelay milliseconds.
// Showing effects and alert buttons' pictures are kept as settings.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// Each Show call builds a new form with a bold caption label docked above a text label that
    /// fills the rest. When ShowCloseButton is set, a close button sits at the top right. A Windows
    /// Forms timer closes the form, and closing disposes both the timer and the form.
    /// </summary>
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormShowingEffect { FadeIn }
    public enum AlertButtonStyle { Button, CheckButton, PushButton }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; set; }
        public string Text { get; set; }
    }

    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { Image = image; }
        public Image Image { get; set; }
        public string Name { get; set; } = "";
        public string Hint { get; set; } = "";
        public AlertButtonStyle Style { get; set; }
    }

    public class AlertButtonCollection : Collection<AlertButton> { }

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public int AutoFormDelay { get; set; } = 7000;
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();

        public void Show(Form owner, AlertInfo info) => Show(owner, info.Caption, info.Text);

        /// <summary>Shows the alert window at the corner of the owner's screen; it closes itself after AutoFormDelay.</summary>
        public void Show(Form owner, string caption, string text)
        {
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.Manual, Size = new Size(300, 90), Text = caption ?? ""
            };
            var title = new Label { Text = caption ?? "", Dock = DockStyle.Top, Height = 22, Font = new Font(form.Font, FontStyle.Bold) };
            var body = new Label { Text = text ?? "", Dock = DockStyle.Fill };
            form.Controls.Add(body);
            form.Controls.Add(title);
            if (ShowCloseButton)
            {
                var close = new Button { Text = "x", Size = new Size(20, 20), Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(form.Width - 22, 1) };
                close.Click += (s, e) => form.Close();
                form.Controls.Add(close);
                close.BringToFront();
            }
            var area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            bool right = FormLocation == AlertFormLocation.TopRight || FormLocation == AlertFormLocation.BottomRight;
            bool bottom = FormLocation == AlertFormLocation.BottomLeft || FormLocation == AlertFormLocation.BottomRight;
            form.Location = new Point(right ? area.Right - form.Width - 8 : area.Left + 8, bottom ? area.Bottom - form.Height - 8 : area.Top + 8);
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
            form.FormClosed += (s, e) => { timer.Dispose(); form.Dispose(); };
            form.Show();
            timer.Start();
        }
    }
}
