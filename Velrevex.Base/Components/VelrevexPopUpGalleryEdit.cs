/*
 * Adds a search row to this gallery editor's popup and filters the gallery items by caption.
 * FiltrelemeTextBoxEkle places a label, a text box and a button on the popup form, in the row of
 * the form's first child control. Clicking the button passes the current text box contents to
 * Filtrele. Filtrele shows each item whose lower-cased caption contains the lower-cased search
 * text and hides every other item.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using Button = System.Windows.Forms.Button;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;

namespace Velrevex.Base.Components
{
    public class VelrevexPopUpGalleryEdit : PopupGalleryEdit
    {
        public VelrevexPopUpGalleryEdit()
        {
        }

        /// <summary>
        /// Controls are anchored left and bottom, so they stay on the popup's bottom edge when it
        /// resizes. They are placed left to right at the Y of the popup form's first child.
        /// </summary>
        public void FiltrelemeTextBoxEkle()
        {
            PopupBaseForm Pbf = GetPopupEditForm();

            VelrevexLabel SearchTextLabel = new VelrevexLabel()
            {
                Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                Text = "Arama : ",
                Visible = true,
                Size = new Size(50, 20),
                Location = new Point(2, Pbf.Controls[0].Location.Y)
            };

            // The label's own x offset of 2 is not added, so the text box starts at 50 + 5 = 55,
            // three pixels after the label ends at 52.
            int xKor = SearchTextLabel.Width + 5;

            VelrevexTextEdit SearchTextBox = new VelrevexTextEdit()
            {
                Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                Text = "",
                Visible = true,
                Size = new Size(100, 20),
                Location = new Point(xKor, Pbf.Controls[0].Location.Y)
            };

            // The button starts 5 pixels after the text box: 55 + 100 + 5 = 160.
            xKor = SearchTextBox.Location.X + SearchTextBox.Width + 5;

            Button SearchTextBoxButton = new Button()
            {
                Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                Text = "Ara",
                Size = new Size(40, 20),
                Location = new Point(xKor, Pbf.Controls[0].Location.Y)
            };

            // The lambda captures SearchTextBox, so each click filters with whatever text the box
            // holds at that moment.
            SearchTextBoxButton.Click += (OnSender, OnEventArgs) =>
            {
                Filtrele(OnSender, OnEventArgs, SearchTextBox.Text);

            };

            Pbf.Controls.Add(SearchTextLabel);
            Pbf.Controls.Add(SearchTextBox);
            Pbf.Controls.Add(SearchTextBoxButton);
        }

        /// <summary>
        /// Sender and Event are not read; the result depends only on aranan and this editor's popup
        /// form. That form must be a PopupGalleryForm holding a PopupGalleryEditControl, otherwise
        /// pgf is null or First throws.
        /// </summary>
        public void Filtrele(object Sender, EventArgs Event, string aranan)
        {
            Cursor PreviousCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            PopupGalleryForm pgf = GetPopupEditForm() as PopupGalleryForm;
            PopupGalleryEditControl gallery = pgf.Controls.OfType<PopupGalleryEditControl>().First();

            foreach (GalleryItem ThisItem in ((BaseGallery)gallery.Gallery).GetAllItems())
            {
                string ThisCaption = ThisItem.Caption.ToLower();

                // The ToLower calls on both sides make this a case-insensitive substring test. An
                // empty aranan is contained in every caption, so it makes every item visible
                // again.
                if (ThisCaption.Contains(aranan.ToLower()))
                    ThisItem.Visible = true;
                else 
                    ThisItem.Visible = false;
            }

            // Restores the cursor that was current before filtering, rather than forcing the
            // default cursor.
            Cursor.Current = PreviousCursor;
        }
    }
}
