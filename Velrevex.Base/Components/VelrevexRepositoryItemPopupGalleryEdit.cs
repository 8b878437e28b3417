/*
 * Repository-item version of the gallery search: it builds a search row on the popup form of the
 * PopupGalleryEdit passed in and filters that editor's gallery items by caption. On the first
 * call, FiltrelemeTextBoxEkle creates a label, a text box, a button and a hidden progress bar,
 * then sets a flag; every later call only clears the text box. The button's click handler calls
 * Filtrele with the editor and the progress bar. Filtrele shows the bar, steps it once per item
 * while setting each item's visibility, and does this inside a gallery BeginUpdate/EndUpdate pair.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using Button = System.Windows.Forms.Button;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;

namespace Velrevex.Base.Components
{
    public class VelrevexRepositoryItemPopupGalleryEdit : RepositoryItemPopupGalleryEdit
    {
        /// <summary>
        /// Held as a field so that later calls can clear the box created on the first call.
        /// </summary>
        VelrevexTextEdit SearchTextBox;
        /// <summary>
        /// Once this flag is true the build branch never runs again, so only the first sender's
        /// popup gets the search row. Later calls, whatever sender they pass, only clear
        /// SearchTextBox.
        /// </summary>
        bool FiltrelemeTextBoxEklendi = false;

        public VelrevexRepositoryItemPopupGalleryEdit() : base()
        {
        }

        /// <summary>
        /// On the first call, sender must be a PopupGalleryEdit; otherwise Pge is null and
        /// GetPopupEditForm throws.
        /// </summary>
        public void FiltrelemeTextBoxEkle(object sender)
        {
            PopupGalleryEdit Pge;
            VelrevexProgressBarControl MyProgressBarControl;

            if (FiltrelemeTextBoxEklendi)
            {
                SearchTextBox.Text = "";
            }
            else
            {
                FiltrelemeTextBoxEklendi = true;
                Pge = sender as PopupGalleryEdit;
                PopupBaseForm Pbf = Pge.GetPopupEditForm();

                VelrevexLabel SearchTextLabel = new VelrevexLabel()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                    Text = "Arama : ",
                    Visible = true,
                    Size = new Size(50, 20),
                    Location = new Point(2, Pbf.Controls[0].Location.Y)
                };

                // Uses the same layout as the standalone editor: the text box at x = 55, the
                // button at 55 + 100 + 5 = 160, and the progress bar at 160 + 40 + 5 = 205.
                int xKor = SearchTextLabel.Width + 5;

                SearchTextBox = new VelrevexTextEdit()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                    Text = "",
                    Visible = true,
                    Size = new Size(100, 20),
                    Location = new Point(xKor, Pbf.Controls[0].Location.Y)
                };

                xKor = SearchTextBox.Location.X + SearchTextBox.Width + 5;

                VelrevexSimpleButton SearchTextBoxButton = new VelrevexSimpleButton()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                    Text = "Ara",
                    Size = new Size(40, 20),
                    Location = new Point(xKor, Pbf.Controls[0].Location.Y)
                };

                xKor = SearchTextBoxButton.Location.X + SearchTextBoxButton.Width + 5;

                // The bar stays hidden until Filtrele shows it. The click handler captures this
                // bar and Pge, so filtering always acts on the editor that built the row.
                MyProgressBarControl = new VelrevexProgressBarControl()
                {
                    Anchor = AnchorStyles.Left | AnchorStyles.Bottom,
                    Size = new Size(100, 20),
                    Location = new Point(xKor, Pbf.Controls[0].Location.Y),
                    Visible = false,
                    Position = 0
                };

                SearchTextBoxButton.Click += (OnSender, OnEventArgs) =>
                {
                    Filtrele(Pge, MyProgressBarControl, SearchTextBox.Text);
                };

                Pbf.Controls.Add(SearchTextLabel);
                Pbf.Controls.Add(SearchTextBox);
                Pbf.Controls.Add(SearchTextBoxButton);
                Pbf.Controls.Add(MyProgressBarControl);
            }
        }

        /// <summary>
        /// Sender must be a PopupGalleryEdit and PBar a VelrevexProgressBarControl; otherwise the
        /// casts yield null and the calls below throw.
        /// </summary>
        public void Filtrele(object Sender, object PBar, string aranan)
        {
            VelrevexProgressBarControl MyProgressBarControl = PBar as VelrevexProgressBarControl;
            PopupGalleryForm pgf = (Sender as PopupGalleryEdit).GetPopupEditForm() as
                PopupGalleryForm;
            // First throws if the popup form contains no PopupGalleryEditControl.
            PopupGalleryEditControl gallery = pgf.Controls.OfType<PopupGalleryEditControl>().First();

            MyProgressBarControl.Properties.Step = 1;
            MyProgressBarControl.Properties.PercentView = true;
            MyProgressBarControl.Properties.ShowTitle = true;
            // Maximum comes from a separate GetAllItems count, and the loop below calls
            // PerformStep once per item with Step 1.
            MyProgressBarControl.Properties.Maximum = ((BaseGallery)gallery.Gallery).GetAllItems().Count();
            MyProgressBarControl.Properties.Minimum = 1;
            MyProgressBarControl.Visible = true;

            Cursor PreviousCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // The loop runs on the UI thread, so no paint messages are processed during it. Update
            // repaints the bar immediately. It is called only when PerformStep actually moved the
            // position, which skips redundant repaints once the bar reaches Maximum.
            int MyProgressBarLastPosition = 0;

            ((BaseGallery)gallery.Gallery).BeginUpdate();

            // Between the surrounding BeginUpdate and EndUpdate calls, the gallery defers its
            // layout, so changing the visibility of many items costs a single refresh at
            // EndUpdate.
            foreach (GalleryItem ThisItem in ((BaseGallery)gallery.Gallery).GetAllItems())
            {
                string ThisCaption = ThisItem.Caption.ToLower();

                // The match is a case-insensitive substring test. An empty search string matches
                // every caption and so makes all items visible.
                if (ThisCaption.Contains(aranan.ToLower()))
                {
                    ThisItem.Visible = true;
                }
                else 
                {
                    ThisItem.Visible = false;
                }

                MyProgressBarControl.PerformStep();
                if (MyProgressBarControl.Position != MyProgressBarLastPosition)
                {
                    MyProgressBarControl.Update();
                    MyProgressBarLastPosition = MyProgressBarControl.Position;
                }
            }

            // The bar is hidden again, so the row goes back to label, box and button until the
            // next search.
            MyProgressBarControl.Visible = false;
            ((BaseGallery)gallery.Gallery).EndUpdate();
            // Restores the cursor that was current before filtering started.
            Cursor.Current = PreviousCursor;
        }
    }
}
