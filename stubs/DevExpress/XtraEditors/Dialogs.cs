// Stand-in for the DevExpress WinForms suite (XtraMessageBox, XtraInputBox, XtraDialog): XtraMessageBox is the WinForms MessageBox
// (the text's formatting tags taken out when HTML text is allowed);
// the input box and the dialog are small modal forms with a text box or a given control and their buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class MessageBoxAutoCloseOptions
    {
        public int Delay { get; set; }
        public bool ShowTimerOnDefaultButton { get; set; }
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        { Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public MessageBoxAutoCloseOptions AutoCloseOptions { get; } = new MessageBoxAutoCloseOptions();
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(Form form, IEnumerable<SimpleButton> buttons)
        {
            Form = form;
            foreach (var b in buttons) Buttons[b.DialogResult] = b;
        }
        public Form Form { get; }
        /// <summary>The dialog's buttons by the result each one gives.</summary>
        public Dictionary<DialogResult, SimpleButton> Buttons { get; } = new Dictionary<DialogResult, SimpleButton>();
    }

    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static DialogResult Show(string text) => Ui(() => MessageBox.Show(T(text)));
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Ui(() => MessageBox.Show(T(text), caption, buttons));
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Ui(() => MessageBox.Show(T(text), caption, buttons, icon));
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Ui(() => MessageBox.Show(T(text), caption, buttons, icon, defaultButton));
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            var b = args.Buttons ?? new[] { DialogResult.OK };
            // In this stub the chosen results only pick one of the OK, OK/Cancel, Yes/No and
            // Yes/No/Cancel sets, so No alone or Abort gives an OK box. The icon,
            // DefaultButtonIndex and AutoCloseOptions are ignored too, while DevExpress shows the
            // given buttons, honours the default index and closes the box after the auto-close
            // delay.
            var buttons = b.Contains(DialogResult.Yes) ? (b.Contains(DialogResult.Cancel) ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo)
                : b.Contains(DialogResult.Cancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            return Ui(() => args.Owner != null ? MessageBox.Show(args.Owner, T(args.Text), args.Caption, buttons) : MessageBox.Show(T(args.Text), args.Caption, buttons));
        }

        /// <summary>The text as shown: with AllowHtmlText its formatting tags are read, not shown (the stand-in drops them).</summary>
        private static string T(string text) => AllowHtmlText ? HtmlText.Strip(text) : text;

        // Mono's drawing (libgdiplus, pango) is not thread-safe: a box asked for off the program's UI thread (a form's background
        // work) is shown on it, and the asking thread waits for the answer.
        private static DialogResult Ui(Func<DialogResult> show)
        {
            var ui = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated);
            return ui != null && ui.InvokeRequired ? (DialogResult)ui.Invoke(show) : show();
        }
    }

    public class XtraInputBoxArgs
    {
        public XtraInputBoxArgs() { }
        public XtraInputBoxArgs(IWin32Window owner, string prompt, string caption, string defaultResponse) { Owner = owner; Prompt = prompt; Caption = caption; DefaultResponse = defaultResponse; }
        public IWin32Window Owner { get; set; }
        public string Prompt { get; set; }
        public string Caption { get; set; }
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
    }

    public static class XtraInputBox
    {
        /// <summary>Asks for a line of text; returns it, or null when cancelled.</summary>
        public static string Show(string prompt, string title, string defaultResponse) => Show(null, prompt, title, defaultResponse, MessageBoxButtons.OKCancel);
        public static string Show(string prompt, string title, string defaultResponse, MessageBoxButtons buttons) => Show(null, prompt, title, defaultResponse, buttons);
        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse, MessageBoxButtons buttons)
        {
            var editor = new TextEdit { EditValue = defaultResponse };
            return Ask(owner, prompt, title, editor, buttons) ? editor.Text : null;
        }
        public static object Show(XtraInputBoxArgs args)
        {
            var editor = args.Editor ?? new TextEdit();
            editor.EditValue = args.DefaultResponse;
            return Ask(args.Owner, args.Prompt, args.Caption, editor, MessageBoxButtons.OKCancel) ? editor.EditValue : null;
        }

        private static bool Ask(IWin32Window owner, string prompt, string title, Control editor, MessageBoxButtons buttons)
        {
            using (var form = new Form { Text = title ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 110), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                var label = new Label { Text = prompt ?? "", Location = new Point(10, 10), AutoSize = true };
                editor.Location = new Point(10, 34); editor.Width = 340;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(190, 72) };
                form.Controls.AddRange(new[] { label, editor, ok });
                form.AcceptButton = ok;
                if (buttons != MessageBoxButtons.OK)
                {
                    var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 72) };
                    form.Controls.Add(cancel);
                    form.CancelButton = cancel;
                }
                return (owner != null ? form.ShowDialog(owner) : form.ShowDialog()) == DialogResult.OK;
            }
        }
    }

    public class XtraDialogArgs
    {
        public XtraDialogArgs() { }
        public XtraDialogArgs(IWin32Window owner, Control content, string caption, DialogResult[] buttons, int defaultButtonIndex)
        { Owner = owner; Content = content; Caption = caption; Buttons = buttons; DefaultButtonIndex = defaultButtonIndex; }
        public IWin32Window Owner { get; set; }
        public Control Content { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public int DefaultButtonIndex { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) { Showing?.Invoke(this, e); }
    }

    public static class XtraDialog
    {
        /// <summary>Shows the content in a modal form with one button per result; returns the one pressed.</summary>
        public static DialogResult Show(XtraDialogArgs args)
        {
            using (var form = new XtraForm { Text = args.Caption ?? "", StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false })
            {
                var content = args.Content;
                var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                var results = args.Buttons ?? new[] { DialogResult.OK };
                // Each button's caption is the result's enum name, so DialogResult.Cancel shows
                // "Cancel"; DevExpress shows localized captions instead.
                var buttons = results.Select(r => new SimpleButton { Text = r.ToString(), DialogResult = r }).ToArray();
                foreach (var b in buttons.Reverse()) panel.Controls.Add(b);
                if (content != null)
                {
                    form.ClientSize = new Size(Math.Max(content.Width, 200), content.Height + panel.Height);
                    content.Dock = DockStyle.Fill;
                    form.Controls.Add(content);
                }
                form.Controls.Add(panel);
                if (buttons.Length > 0) form.AcceptButton = buttons[Math.Max(0, Math.Min(args.DefaultButtonIndex, buttons.Length - 1))];
                args.RaiseShowing(new XtraMessageShowingArgs(form, buttons));
                try { return args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog(); }
                finally { if (content != null) form.Controls.Remove(content); }
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>The file-open dialog: the WinForms OpenFileDialog.</summary>
    public class XtraOpenFileDialog : Component
    {
        private readonly OpenFileDialog dialog = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get => dialog.FileName; set => dialog.FileName = value; }
        public string[] FileNames => dialog.FileNames;
        public bool Multiselect { get => dialog.Multiselect; set => dialog.Multiselect = value; }
        public bool SupportMultiDottedExtensions { get => dialog.SupportMultiDottedExtensions; set => dialog.SupportMultiDottedExtensions = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
        protected override void Dispose(bool disposing) { if (disposing) dialog.Dispose(); base.Dispose(disposing); }
    }
}
