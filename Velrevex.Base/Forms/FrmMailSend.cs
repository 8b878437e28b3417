/*
 * Shows a mail dialog that is filled from a MailContent object and writes the user's edits back
 * into that same object. The content constructor copies subject, body, attachment paths, recipient
 * arrays, priority and a user id into fields. Load turns those fields into control text and builds
 * the sender list by going from the user to the customer to the customer's addresses. The upload
 * button and the priority radio group update the paths and the priority as the user works. The
 * send button splits the recipient boxes on ';', stores everything and sets DialogResult.OK, and
 * the caller should read the object only after that result.
 */
using Velrevex.Base.Components;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Forms
{
    public class FrmMailSend : BaseForm
    {
        /// <summary>
        /// Attachment paths, seeded from the content object and replaced by each confirmed file
        /// dialog, then written back on send.
        /// </summary>
        string[] yol;
        /// <summary>
        /// Incoming recipient arrays, read only by Load; the send handler builds its own arrays
        /// from the text boxes.
        /// </summary>
        string[] To;
        string[] Bcc;
        string[] CC;
        /// <summary>
        /// Priority 0 to 2, seeded from the content object and changed only by the radio group
        /// handler.
        /// </summary>
        int onem;
        int kullaniciId;
        /// <summary>
        /// Sender addresses bound to the lookup, rebuilt on each Load.
        /// </summary>
        List<Email> getEmail;
        MailContent _MailContent;
        /// <summary>
        /// Text for the attachment label, with each path followed by a space.
        /// </summary>
        string dosyayolu;

        private SimpleButton simpleButton1;
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private MemoEditRenvivel bodyMemoEdit;
        private VelrevexTextEdit konuTxt;
        private LayoutControlGroup Root;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private VelrevexSimpleButton fileuploadbtn;
        private LayoutControlItem layoutcontrol;
        private VelrevexLabel velrevexLabel1;
        private LayoutControlItem layoutControlItem4;
        private VelrevexTextEdit bccTxtEdit;
        private LayoutControlItem layoutControlItem5;
        private ComboBoxEditRenvivel alici;
        private VelrevexTextEdit toTxt;
        private LayoutControlItem layoutControlItem7;
        private RadioGroup radioGroup1;
        private LayoutControlItem layoutControlItem6;
        private LookUpEditRenvivel mailLookup;
        private LayoutControlItem layoutControlItem8;
        private VelrevexTextEdit txtCC;
        private LayoutControlItem layoutControlItem9;

        /// <summary>
        /// Builds the form without a content object and subscribes the upload handler here; the
        /// content constructor leaves that subscription to Load.
        /// </summary>
        public FrmMailSend()
        {
            InitializeComponent();
            Load += MailDeneme_Load;
            simpleButton1.Click += SimpleButton1_Click;
            fileuploadbtn.Click += Fileuploadbtn_Click;
            radioGroup1.SelectedIndexChanged += RadioGroup1_SelectedIndexChanged;
        }

        /// <summary>
        /// Because onem changes only here and in the constructor, a user who never touches the
        /// radio group sends back the incoming priority unchanged.
        /// </summary>
        private void RadioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup1.SelectedIndex)
            {
                case 0:
                    // The item values are the shorts 0, 1 and 2, so the stored priority equals the
                    // selected index.
                    onem = Convert.ToInt16(radioGroup1.Properties.Items[0].Value);
                    break;
                case 1:
                    onem = Convert.ToInt16(radioGroup1.Properties.Items[1].Value);
                    break;
                case 2:
                    onem = Convert.ToInt16(radioGroup1.Properties.Items[2].Value);
                    break;
            }


        }

        /// <summary>
        /// Several files can be picked at once; a confirmed selection replaces the earlier list
        /// rather than adding to it.
        /// </summary>
        private void Fileuploadbtn_Click(object sender, EventArgs e)
        {
            // The label text is rebuilt on every click. If the file dialog is cancelled, yol keeps
            // the earlier selection and those paths are listed again.
            dosyayolu = null;
            OpenFileDialog oDosyalar = new OpenFileDialog();
            oDosyalar.Multiselect = true;
            if (oDosyalar.ShowDialog() == DialogResult.OK)
            {
                yol = oDosyalar.FileNames;
            }
            if (yol != null)
            {
                for (int i = 0; i < yol.Length; i++)
                {
                    // Each path is followed by a space, so two files give "C:\a.txt C:\b.txt "
                    // with a trailing space.
                    dosyayolu += yol[i];
                    dosyayolu += " ";
                }
            }
            velrevexLabel1.Text = dosyayolu;
        }

        /// <summary>
        /// Reads every control at click time without checking it. The local To, Bcc and CC arrays
        /// hide the fields of the same names, so those fields keep the values from the constructor.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            string txtTo = toTxt.Text;
            // Split keeps empty entries. "a@x;b@y;" gives three items with the last one empty, and
            // an empty box gives one empty string rather than an empty array.
            string[] To = txtTo.Split(';');

            string txtBcc = bccTxtEdit.Text;
            string ccText = txtCC.Text;

            string[] Bcc = txtBcc.Split(';');
            string[] CC = ccText.Split(';');

            _MailContent.Subject = konuTxt.Text;
            _MailContent.Body = bodyMemoEdit.Text;
            // Attachments are the paths last chosen with the upload button, or the ones passed in
            // if nothing was picked.
            _MailContent.Dosya = yol;

            _MailContent.To = To;
            _MailContent.Bcc = Bcc;
            _MailContent.CC = CC;

            _MailContent.Onem = onem;
            // Convert.ToInt32 turns a null EditValue into 0 when no sender address is chosen.
            _MailContent.mail = Convert.ToInt32(mailLookup.EditValue);

            // Setting DialogResult closes a modal dialog and tells the caller the content object
            // has been filled.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The argument must be a MailContent. The as cast gives null for any other object, and
        /// reading Subject on the next line then throws NullReferenceException. This constructor
        /// subscribes neither the upload handler nor the priority handler here; InitializeComponent
        /// wires the priority handler and Load wires the upload handler.
        /// </summary>
        public FrmMailSend(object MailContent)
        {
            InitializeComponent();
            Load += MailDeneme_Load;
            simpleButton1.Click += SimpleButton1_Click;
            // The content object is kept by reference. On send, subject, body, attachments,
            // recipients, priority and sender id are written back into this same instance, so the
            // caller reads the result from it once DialogResult is OK.
            _MailContent = MailContent as MailContent;
            konuTxt.Text = _MailContent.Subject;
            bodyMemoEdit.Text = _MailContent.Body;
            yol = _MailContent.Dosya;
            To = _MailContent.To;
            Bcc = _MailContent.Bcc;
            CC = _MailContent.CC;
            onem = _MailContent.Onem;
            // The incoming mail value is used as a user id when the form loads. It selects the
            // user, then that user's customer, and the customer's non-deleted addresses fill the
            // sender lookup.
            kullaniciId = _MailContent.mail;
        }

        /// <summary>
        /// Runs after the constructor has set the fields, so it can render them; the edits start
        /// empty, which is why += builds the joined text.
        /// </summary>
        private void MailDeneme_Load(object sender, EventArgs e)
        {
            // Removing before adding leaves one upload handler after the first Load, whichever
            // constructor ran.
            fileuploadbtn.Click -= Fileuploadbtn_Click;
            fileuploadbtn.Click += Fileuploadbtn_Click;

            // Concatenating onto the still-null dosyayolu treats it as an empty string, so the
            // first path begins the label text.
            if (yol != null)
            {
                for (int i = 0; i < yol.Length; i++)
                {
                    dosyayolu += yol[i];
                    dosyayolu += " ";
                }
            }
            velrevexLabel1.Text = dosyayolu;

            // For To = {"a@x", "b@y"} the box becomes "a@x;b@y", which the send button splits back
            // into the same two items.
            if (To != null)
            {
                for (int i = 0; i < To.Length; i++)
                {
                    // Addresses are rejoined with ';' and no trailing separator, which is the same
                    // form the send button splits on.
                    toTxt.Text += To[i];
                    if (i != To.Length - 1)
                    {
                        toTxt.Text += ";";
                    }
                }
            }
            if (Bcc != null)
            {
                for (int i = 0; i < Bcc.Length; i++)
                {
                    bccTxtEdit.Text += Bcc[i];
                    if (i != Bcc.Length - 1)
                    {
                        bccTxtEdit.Text += ";";
                    }
                }
            }
            if (CC != null)
            {
                for (int i = 0; i < CC.Length; i++)
                {
                    txtCC.Text += CC[i];
                    if (i != CC.Length - 1)
                    {
                        txtCC.Text += ";";
                    }
                }
            }


            // A priority outside 0 to 2 leaves no option selected, and onem keeps that value until
            // the user picks one.
            if (onem == 0)
            {
                radioGroup1.SelectedIndex = 0;
            }
            if (onem == 1)
            {
                radioGroup1.SelectedIndex = 1;
            }
            if (onem == 2)
            {
                radioGroup1.SelectedIndex = 2;
            }
            #region Lookup Mail Adresleri

            // Each step runs only if the one before found a record. An unknown user id, or a user
            // with no matching customer, leaves adresListID null, so the loop is skipped and the
            // lookup stays empty.
            var kullanici = Interface.Data.ReadRam<Kullanici>(s => s.Id == kullaniciId).FirstOrDefault();
            var musteri = kullanici == null ? null : Interface.Data.ReadRam<Musteri>(s => s.Id == kullanici.MusteriId).FirstOrDefault();
            var adresListID = musteri == null ? null : SQL2Model.readQueryToModel<MusteriEmail>("select * from musteriemail where silinmis = false and musteriid = " + musteri.Id);

            getEmail = new List<Email>();
            // Each linked address is read with its own query, and deleted or missing addresses are
            // skipped.
            for (int i = 0; adresListID != null && i < adresListID.Count; i++)
            {
                var adres = SQL2Model.readQueryToModel<Email>("select * from email where silinmis = false and id = " + adresListID[i].EmailId).FirstOrDefault();

                if (adres != null)
                {
                    getEmail.Add(adres);
                }

            }
            // The lookup shows EmailText but stores the address Id, which becomes the sender id on
            // send.
            mailLookup.Properties.DataSource = getEmail;
            mailLookup.Properties.DisplayMember = "EmailText";
            mailLookup.Properties.ValueMember = "Id";


            #endregion
        }

        /// <summary>
        /// Designer layout that stacks sender, To, CC, Bcc, subject, message, priority, attachment
        /// label, upload button and send button from top to bottom. The priority items carry the
        /// short values 0, 1 and 2, and the sender lookup allows null input, which the send handler
        /// turns into 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMailSend));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.txtCC = new Velrevex.Base.Components.VelrevexTextEdit();
            this.mailLookup = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.toTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.bccTxtEdit = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.fileuploadbtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.bodyMemoEdit = new Velrevex.Base.Components.MemoEditRenvivel();
            this.konuTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutcontrol = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bccTxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bodyMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konuTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(24, 321);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(752, 22);
            this.simpleButton1.StyleController = this.velrevexDataLayoutControl1;
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Gönder";
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.txtCC);
            this.velrevexDataLayoutControl1.Controls.Add(this.mailLookup);
            this.velrevexDataLayoutControl1.Controls.Add(this.radioGroup1);
            this.velrevexDataLayoutControl1.Controls.Add(this.toTxt);
            this.velrevexDataLayoutControl1.Controls.Add(this.bccTxtEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexLabel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.fileuploadbtn);
            this.velrevexDataLayoutControl1.Controls.Add(this.simpleButton1);
            this.velrevexDataLayoutControl1.Controls.Add(this.bodyMemoEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.konuTxt);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 367);
            this.velrevexDataLayoutControl1.TabIndex = 2;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // txtCC
            // 
            this.txtCC.Location = new System.Drawing.Point(70, 93);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(706, 20);
            this.txtCC.StyleController = this.velrevexDataLayoutControl1;
            this.txtCC.TabIndex = 12;
            // 
            // mailLookup
            // 
            this.mailLookup.EnterMoveNextControl = true;
            this.mailLookup.Location = new System.Drawing.Point(70, 45);
            this.mailLookup.Name = "mailLookup";
            this.mailLookup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.mailLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mailLookup.Properties.NullText = "Lütfen Gönderici Mailini Seçiniz";
            this.mailLookup.Size = new System.Drawing.Size(706, 20);
            this.mailLookup.StyleController = this.velrevexDataLayoutControl1;
            this.mailLookup.TabIndex = 11;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(70, 232);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Low"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "High")});
            this.radioGroup1.Size = new System.Drawing.Size(706, 34);
            this.radioGroup1.StyleController = this.velrevexDataLayoutControl1;
            this.radioGroup1.TabIndex = 10;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.RadioGroup1_SelectedIndexChanged);
            // 
            // toTxt
            // 
            this.toTxt.Location = new System.Drawing.Point(70, 69);
            this.toTxt.Name = "toTxt";
            this.toTxt.Size = new System.Drawing.Size(706, 20);
            this.toTxt.StyleController = this.velrevexDataLayoutControl1;
            this.toTxt.TabIndex = 9;
            // 
            // bccTxtEdit
            // 
            this.bccTxtEdit.Location = new System.Drawing.Point(70, 117);
            this.bccTxtEdit.Name = "bccTxtEdit";
            this.bccTxtEdit.Size = new System.Drawing.Size(706, 20);
            this.bccTxtEdit.StyleController = this.velrevexDataLayoutControl1;
            this.bccTxtEdit.TabIndex = 8;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.Location = new System.Drawing.Point(24, 270);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(752, 21);
            this.velrevexLabel1.TabIndex = 7;
            this.velrevexLabel1.Text = "velrevexLabel1";
            // 
            // fileuploadbtn
            // 
            this.fileuploadbtn.AlternateIslem = false;
            this.fileuploadbtn.ButonActionIzin = null;
            this.fileuploadbtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("fileuploadbtn.ImageOptions.Image")));
            this.fileuploadbtn.InterfaceId = 0;
            this.fileuploadbtn.layoutitem = null;
            this.fileuploadbtn.Location = new System.Drawing.Point(24, 295);
            this.fileuploadbtn.Name = "fileuploadbtn";
            this.fileuploadbtn.Size = new System.Drawing.Size(752, 22);
            this.fileuploadbtn.StyleController = this.velrevexDataLayoutControl1;
            this.fileuploadbtn.TabIndex = 6;
            this.fileuploadbtn.TabloId = 0;
            this.fileuploadbtn.Text = "Dosya Yükle";
            // 
            // bodyMemoEdit
            // 
            this.bodyMemoEdit.Location = new System.Drawing.Point(70, 165);
            this.bodyMemoEdit.MinimumSize = new System.Drawing.Size(0, 30);
            this.bodyMemoEdit.Name = "bodyMemoEdit";
            this.bodyMemoEdit.Size = new System.Drawing.Size(706, 63);
            this.bodyMemoEdit.StyleController = this.velrevexDataLayoutControl1;
            this.bodyMemoEdit.TabIndex = 5;
            // 
            // konuTxt
            // 
            this.konuTxt.Location = new System.Drawing.Point(70, 141);
            this.konuTxt.Name = "konuTxt";
            this.konuTxt.Size = new System.Drawing.Size(706, 20);
            this.konuTxt.StyleController = this.velrevexDataLayoutControl1;
            this.konuTxt.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 367);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutcontrol,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 347);
            this.layoutControlGroup1.Text = "Mail Gönder";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.konuTxt;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(756, 24);
            this.layoutControlItem1.Text = "Konu";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.bodyMemoEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(756, 67);
            this.layoutControlItem2.Text = "Mesajınız";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButton1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(756, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutcontrol
            // 
            this.layoutcontrol.Control = this.fileuploadbtn;
            this.layoutcontrol.Location = new System.Drawing.Point(0, 250);
            this.layoutcontrol.Name = "layoutcontrol";
            this.layoutcontrol.Size = new System.Drawing.Size(756, 26);
            this.layoutcontrol.Text = "Dosya Yükle";
            this.layoutcontrol.TextSize = new System.Drawing.Size(0, 0);
            this.layoutcontrol.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.velrevexLabel1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 225);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(756, 25);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bccTxtEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(756, 24);
            this.layoutControlItem5.Text = "Bcc";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.toTxt;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(756, 24);
            this.layoutControlItem7.Text = "To";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.radioGroup1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(756, 38);
            this.layoutControlItem6.Text = "Önem";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.mailLookup;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(756, 24);
            this.layoutControlItem8.Text = "Mailiniz";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCC;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(756, 24);
            this.layoutControlItem9.Text = "CC";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(43, 13);
            // 
            // FrmMailSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMailSend.IconOptions.Icon")));
            this.Name = "FrmMailSend";
            this.Text = "Mail Gönderme Ekranı";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bccTxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bodyMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konuTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
