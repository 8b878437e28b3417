/*
 * Provides a popup editor for picking an icon image. The constructor loads the Simge records not
 * marked deleted from the in-memory store, then fills a 300x250 popup panel with a confirm button,
 * a file-picker edit and a gallery of those icons. The picked image bytes are held in _yol, which
 * either a gallery check or a file chosen in the dialog can set; the later action wins. The
 * confirm button then writes a new Simge carrying those bytes into the EditValue of the editor
 * that opened the popup.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{
    public class PopUpContainerIconSet : RepositoryItemPopupContainerEdit
    {
        Simge _simge;
        byte[] _yol;
        ButtonEdit _buttonEdit;
        GalleryControl _galleryControl;
        SimpleButton _simpleButton;
        List<Simge> _simgeler;
        PopupContainerControl _popupContainerControl;

        public PopUpContainerIconSet()
        {
            _simgeler = Interface.Data.ReadRam<Simge>(x => x.Silinmis == false);
            _popupContainerControl = new PopupContainerControl();
            _popupContainerControl.Height = 250;
            _popupContainerControl.Width = 300;
            _popupContainerControl.Controls.Add(CreateSimpleButton());
            _popupContainerControl.Controls.Add(CreateButtonEdit());
            _popupContainerControl.Controls.Add(CreateGalleryControl());
            this.PopupControl = _popupContainerControl;
            QueryResultValue += PopupContainerEditInheritance_QueryResultValue;
        }

        private void PopupContainerEditInheritance_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
        }

        public GalleryControl CreateGalleryControl()
        {
            _galleryControl = new GalleryControl();
            _galleryControl.Dock = DockStyle.Top;
            _galleryControl.Height = 200;
            // The loop below adds every icon to Groups[0], so this group must exist before the
            // loop runs.
            _galleryControl.Gallery.Groups.Add(new GalleryItemGroup { Caption = "Varolan Simgeler" });
            _galleryControl.Gallery.ShowItemText = false;
            // SingleCheck lets only one gallery item be checked at a time.
            _galleryControl.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            _galleryControl.Gallery.ItemCheckedChanged += delegate (object gallerySender, GalleryItemEventArgs galleryArgs)
            {
                // Every item gets its Simge in Value when it is added below, so this cast finds
                // the record behind the checked image.
                _yol = (galleryArgs.Item.Value as Simge).Yol;
            };
            System.IO.MemoryStream ms;
            foreach (var item in _simgeler)
            {
                // Each image gets its own stream, which is left open because a GDI+ image read
                // from a stream needs that stream for its lifetime.
                ms = new System.IO.MemoryStream();
                // Records with null Yol get no gallery item, so the gallery can hold fewer items
                // than _simgeler.
                if (item.Yol != null)
                {
                    ms.Write(item.Yol, 0, item.Yol.Length);
                    // The write leaves the position at the end, so it is rewound before
                    // Image.FromStream reads it.
                    ms.Position = 0;
                    // The caption is built from the clock, for example second 7 and millisecond 45
                    // give "745", and it is hidden because ShowItemText is false.
                    _galleryControl.Gallery.Groups[0].Items.Add(new GalleryItem(Image.FromStream(ms, true),
                                                                DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString(), "") { Value = item });
                }
            }
            return _galleryControl;
        }

        public SimpleButton CreateSimpleButton()
        {
            _simpleButton = new SimpleButton();
            _simpleButton.Dock = DockStyle.Bottom;
            _simpleButton.Text = "Tamam";
            _simpleButton.Click += delegate (object simpleSender, EventArgs simpleArgs)
            {
                // The new Simge carries only Yol, and if nothing was picked Yol is null.
                _popupContainerControl.OwnerEdit.EditValue = new Simge { Yol = _yol };
            };
            return _simpleButton;
        }

        public ButtonEdit CreateButtonEdit()
        {
            _buttonEdit = new ButtonEdit();
            _buttonEdit.Dock = DockStyle.Top;
            _buttonEdit.Text = "Yeni Simge Seçmek İçin Buraya Tıklayınız.";
            _buttonEdit.Click += delegate (object btnEditSender, EventArgs BtnEditArgs)
            {
                var dlgOpenFile = new OpenFileDialog();
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {
                    if (dlgOpenFile.FileName != "")
                    {
                        _simge = new Simge();
                        // The whole file is read into _yol and replaces any earlier gallery pick;
                        // this code does not check that the bytes form an image.
                        _yol = System.IO.File.ReadAllBytes(dlgOpenFile.FileName);
                        _buttonEdit.EditValue = dlgOpenFile.FileName;
                    }
                }
            };
            return _buttonEdit;
        }
    }
}
