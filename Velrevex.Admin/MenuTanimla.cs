/*
 * Lets an administrator edit the application's menu tree, one module at a time. Records are stored
 * as AnaMenu rows through an IRepository, and the tree is drawn from the flat list `liste` by
 * linking Id to UstMenuId. Context-menu commands (Sayfa, Kategori, Alt Menü, Buton) insert a
 * record, save it at once, append it to `liste`, renumber SiraNo among its siblings and refresh
 * the tree. Deletion sets Silinmis on the node and its whole subtree, then reloads the module.
 * Drag-and-drop reparents a node when the `davranis` level table allows it. Cell edits are saved
 * when focus leaves a node or when the form closes.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Menu;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Admin
{
	public class MenuTanimla : BaseForm
	{
		/// <summary>
		/// The node that add, delete and drag operations act on. It is set by the node popup menu,
		/// by focus changes and by drag-drop. It is null when the tree is empty, and then new pages
		/// start at order 1.
		/// </summary>
		private DevExpress.XtraTreeList.Nodes.TreeListNode AktifDugum = null;
		private IRepository<AnaMenu> _baseRepository;
		private VelrevexRepositoryItemPopupGalleryEdit Pge;
		/// <summary>
		/// Scratch record shared by SiraNumaralandir and MenuSil; each of them reassigns it before
		/// reading it.
		/// </summary>
		private AnaMenu SeciliMenu;
		/// <summary>
		/// Currently bound data source for Agac. Add, delete and renumber routines change these
		/// objects directly, and Filtrele replaces the whole list.
		/// </summary>
		private List<AnaMenu> liste;
		private VelrevexTreeList Agac;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private VelrevexComboEdit Combomodul;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Pairs of tree level and menu type that may be added at, or dropped onto, a node of that
		/// level. For example, a level-1 node offers Kategori, Alt Menü and Buton, and a level-3
		/// node offers only Buton.
		/// </summary>
		private List<KeyValuePair<int, MenuTip>> davranis = new List<KeyValuePair<int, MenuTip>>()
		{
			new KeyValuePair<int, MenuTip>(0, MenuTip.Sayfa),
			new KeyValuePair<int, MenuTip>(0, MenuTip.Kategori),
			new KeyValuePair<int, MenuTip>(1, MenuTip.Kategori),
			new KeyValuePair<int, MenuTip>(1, MenuTip.Alt_Menu),
			new KeyValuePair<int, MenuTip>(1, MenuTip.Buton),
			new KeyValuePair<int, MenuTip>(2, MenuTip.Alt_Menu),
			new KeyValuePair<int, MenuTip>(2, MenuTip.Buton),
			new KeyValuePair<int, MenuTip>(3, MenuTip.Buton)
		};

		public MenuTanimla()
		{
			_baseRepository = new Repository<AnaMenu>(VelrevexDbManager.Instance.CreateNewContext());
			InitializeComponent();

			Load2ImageList();
			SetAgacOptions();
			AgacYukle(EnumModul2Combo());
			AgacGalleryEditSet();

			// PostEditor commits any open cell edit first so CellValueChanged can set Degisti
			// before the final save check.
			FormClosed += (OnSender, OnEventArgs) =>
			{
				Agac.PostEditor();
				if (Degisti && Agac.FocusedNode != null)
				{
					_baseRepository.Update(Agac.GetDataRecordByNode(Agac.FocusedNode) as AnaMenu);
					_baseRepository.Save();
					Degisti = false;
				}
				GC.Collect();
				GenelStaticler.RForm.MenuYenidenAc();
			};
		}

		/// <summary>
		/// Builds the Simge column editor as a 10-column gallery of 32x32 images taken from every
		/// Bitmap in the Resources set. Each item's Value is the resource key, so the cell stores
		/// that key name.
		/// </summary>
		private void AgacGalleryEditSet()
		{
			Pge = new VelrevexRepositoryItemPopupGalleryEdit();
			DevExpress.XtraEditors.PopupGalleryEditGallery bi = new DevExpress.XtraEditors.PopupGalleryEditGallery() { ImageSize = new Size(32, 32) };
			var galleryEdit = bi;
			galleryEdit.ColumnCount = 10;
			Pge.Gallery.ShowItemText = true;
			Pge.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
			Pge.ShowButtons = true;
			Pge.Popup += Pge_Popup;


			// Both flags passed to GetResourceSet are true, so the set is created if needed and
			// parent cultures are tried when the current culture has none.
			List<KeyValuePair<string, Bitmap>> list = Resources.ResourceManager
				.GetResourceSet(CultureInfo.CurrentCulture, true, true).Cast<System.Collections.DictionaryEntry>()
				.Where(x => x.Value.GetType() == typeof(Bitmap))
				.Select(x => new KeyValuePair<string, Bitmap>(x.Key.ToString(), (Bitmap)x.Value))
				.ToList();

			// The caption count includes bitmaps that the height check below skips.
			DevExpress.XtraBars.Ribbon.GalleryItemGroup GrBm = new GalleryItemGroup() { Caption = "Resource içinde mevcut resimler (" + list.Count.ToString() + " adet)" };
			galleryEdit.Groups.Add(GrBm);
			foreach (var bitmap in list)
			{
				if (bitmap.Value.Size.Height > 0)
				{
					GrBm.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem(bitmap.Value, bitmap.Key, bitmap.Key) { Value = bitmap.Key, Hint = bitmap.Key });
				}
			}
			Pge.Gallery.Assign(galleryEdit);

			Agac.Columns["Simge"].ColumnEdit = Pge;
		}

		private void Pge_Popup(object sender, EventArgs e)
		{
			Pge.FiltrelemeTextBoxEkle(sender);
		}
		/// <summary>
		/// The order of these four images must match the indexes used in Agac_GetStateImage: 0
		/// Sayfa, 1 Kategori, 2 Alt_Menu, 3 Buton.
		/// </summary>
		private void Load2ImageList()
		{
			imageCollection.Images.Add(Resources.Add_16x16);
			imageCollection.Images.Add(Resources.Group2_16x16);
			imageCollection.Images.Add(Resources.ListBullets_16x16);
			imageCollection.Images.Add(Resources.ProgrammingLanguage_16x16);
		}

		public void SetAgacOptions()
		{
			Agac.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
			// The tree starts read-only. Treeeditac turns editing on (F2 or "Düzenle"), and
			// Agac_BeforeFocusNode turns it off again.
			Agac.OptionsBehavior.Editable = false;
			Agac.OptionsBehavior.EnableFiltering = true;

			Agac.DragDrop += Agac_DragDrop;
			Agac.PopupMenuShowing += Agac_PopupMenuShowing;
			Agac.BeforeFocusNode += Agac_BeforeFocusNode;
			Agac.CellValueChanged += Agac_CellValueChanged;
			Agac.ValidatingEditor += Agac_ValidatingEditor;
			Agac.MouseDown += Agac_MouseDown;
			Agac.GetStateImage += Agac_GetStateImage;
			Agac.StateImageList = imageCollection;
			Agac.KeyDown += Agac_KeyDown;
		}

		#region

		private void Agac_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			switch (Agac.FocusedColumn.FieldName)
			{
				case "Adi":
				case "Simge":
					// TrimEnd means a value of only spaces also counts as empty.
					if (e.Value.ToString().TrimEnd() == "")
					{
						e.Valid = false;
						e.ErrorText = "Alan boş geçilemez !!!";
						return;
					}
					break;
			}
			e.Valid = true;
		}

		private void Agac_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
		{

			switch ((Agac.GetDataRecordByNode(e.Node) as AnaMenu).Tip)
			{
				case MenuTip.Sayfa:
					{
						e.NodeImageIndex = 0;
					}
					break;
				case MenuTip.Kategori:
					{
						e.NodeImageIndex = 1;
					}
					break;
				case MenuTip.Alt_Menu:
					{
						e.NodeImageIndex = 2;
					}
					break;
				case MenuTip.Buton:
					{
						e.NodeImageIndex = 3;
					}
					break;
			}
		}
		/// <summary>
		/// Only when the tree has no nodes at all does a click on empty space offer "Sayfa Ekle".
		/// AktifDugum is cleared so the first page gets order 1.
		/// </summary>
		private void Agac_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			var tree = sender as TreeList;
			if (tree == null) return;
			var hInfo = tree.CalcHitInfo(e.Location);
			if (hInfo.HitInfoType != HitInfoType.Empty)
				return;
			var node = hInfo.Node;			
			if (Agac.Nodes.Count > 0) return;

			TreeListMenu menu = new TreeListMenu(sender as TreeList);	
			AktifDugum = null;
			menu.Items.Add(DxMenuOlustur(MenuTip.Sayfa));
			menu.Show(e.Location);
		}
		private void Agac_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			Degisti = true;
		}
		/// <summary>
		/// Saves the record being left if any cell changed, then records the newly focused node as
		/// AktifDugum.
		/// </summary>
		private void Agac_BeforeFocusNode(object sender, DevExpress.XtraTreeList.BeforeFocusNodeEventArgs e)
		{
			if (e.OldNode == null) return;

			Agac.OptionsBehavior.Editable = false;

			var x = (Agac.GetDataRecordByNode(e.OldNode) as AnaMenu);
			if (Degisti)
			{
				_baseRepository.Update(x);
				_baseRepository.Save();
				Degisti = false;
			}
			AktifDugum = e.Node;
		}

		/// <summary>
		/// Any type other than Sayfa, Kategori or Alt_Menu falls through to the "Buton Ekle" item.
		/// </summary>
		DevExpress.Utils.Menu.DXMenuItem DxMenuOlustur(MenuTip Tipim)
		{
			switch (Tipim)
			{
				case MenuTip.Sayfa:
					return new DevExpress.Utils.Menu.DXMenuItem("Sayfa Ekle", SayfaEkle, Resources.Add_16x16);
				case MenuTip.Kategori:
					return new DevExpress.Utils.Menu.DXMenuItem("Kategori Ekle", KategoriEkle, Resources.Group2_16x16);
				case MenuTip.Alt_Menu:
					return new DevExpress.Utils.Menu.DXMenuItem("Alt Menü Ekle", AltMenuEkle, Resources.ListBullets_16x16);
			}
			return new DevExpress.Utils.Menu.DXMenuItem("Buton Ekle", ButonEkle, Resources.ProgrammingLanguage_16x16);
		}
		private void Agac_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			if (e.Menu is TreeListNodeMenu)
			{
				// Focusing the clicked node runs Agac_BeforeFocusNode, which saves pending edits
				// of the previous node before an add or delete runs.
				AktifDugum = (e.Menu as TreeListNodeMenu).Node;
				Agac.FocusedNode = AktifDugum;
				foreach (var item in davranis)
				{
					if (item.Key == AktifDugum.Level)
						e.Menu.Items.Add(DxMenuOlustur(item.Value));
				}
				DevExpress.Utils.Menu.DXMenuItem DuzenleMenu = new DevExpress.Utils.Menu.DXMenuItem("Düzenle ...\tF2", Treeeditac, Resources.Edit_16x16) { BeginGroup = true };
				e.Menu.Items.Add(DuzenleMenu);
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Sil ...", MenuSil, Resources.Delete_16x16));
			}
		}

		/// <summary>
		/// Saves the new record right away, so it has its Id, and then adds it to the bound list.
		/// The caller must refresh the tree afterwards. The module comes from the combo and the
		/// icon starts as "ListBox_32x32".
		/// </summary>
		public void YeniEkle(string adi, MenuSimge simgeboy, MenuTip tip, int? sira, int? UstMenuId)
		{
			AnaMenu yeni = new AnaMenu
			{
				Adi = adi,
				SimgeBoyut = simgeboy,
				Tip = tip,
				SiraNo = sira,
				Modul = (MenuModul)Combomodul.SelectedItem,
				UstMenuId = UstMenuId
			};
			
			yeni.Silinmis = false;
			yeni.Simge = "ListBox_32x32";
			_baseRepository.Add(yeni);
			_baseRepository.Save();
			liste.Add(yeni);
		}


		/// <summary>
		/// Inserts the page before AktifDugum. If AktifDugum has SiraNo 3 and an earlier sibling,
		/// the new page gets 3 and AktifDugum and the siblings after it become 4, 5 and so on.
		/// </summary>
		public void SayfaEkle(object sender, EventArgs e)
		{
			int sira = GetLevelOrder(AktifDugum);

			YeniEkle("Sayfa Adı" + DateTime.Now.ToLongTimeString(), MenuSimge.Boy16x16, MenuTip.Sayfa, sira, null);
			SiraNumaralandir(AktifDugum, sira);
			Agac.RefreshDataSource();
			Agac.Columns["Adi"].BestFit();
		}

		public int GetLevelOrder(DevExpress.XtraTreeList.Nodes.TreeListNode dugum)
		{
			// Returns 1 for a missing node or for a node with no previous sibling, even if that
			// first node's stored SiraNo differs. Otherwise it returns the node's SiraNo, which
			// must not be null.
			return dugum == null || dugum.PrevNode == null ? 1 : (Agac.GetDataRecordByNode(dugum) as AnaMenu).SiraNo.Value;
		}

		public void KategoriEkle(object sender, EventArgs e)
		{
			int Sira = 0;
			int UstMutID = 0;
			DevExpress.XtraTreeList.Nodes.TreeListNode Dg = null;

			// A root node is a page, so the category becomes its first child and the existing
			// children shift to 2, 3 and so on. Otherwise the category is inserted as a sibling
			// before AktifDugum.
			if (AktifDugum.ParentNode == null)
			{
				UstMutID = (Agac.GetDataRecordByNode(AktifDugum) as AnaMenu).Id;
				if (AktifDugum.HasChildren) Dg = AktifDugum.Nodes[0];
				Sira = 1;
			}
			else
			{
				UstMutID = (Agac.GetDataRecordByNode(AktifDugum.ParentNode) as AnaMenu).Id;
				Sira = GetLevelOrder(AktifDugum);
				Dg = AktifDugum;
			}

			YeniEkle("Kategori Adı" + DateTime.Now.ToLongTimeString(), MenuSimge.Boy16x16, MenuTip.Kategori, Sira, UstMutID);
			SiraNumaralandir(Dg, Sira);
			Agac.RefreshDataSource();
			Agac.Columns["Adi"].BestFit();
		}

		public void ButonEkle(object sender, EventArgs e)
		{
			int Sira = 0;
			int UstMenID = 0;
			DevExpress.XtraTreeList.Nodes.TreeListNode Dg = null;
			// At level 1, and at level 2 when the node is an Alt_Menu, the button becomes the
			// first child. At other level-2 nodes and at level 3, it is inserted as a sibling
			// before AktifDugum.
			switch (AktifDugum.Level)
			{
				case 1:
					{
						Sira = 1;
						UstMenID = (Agac.GetDataRecordByNode(AktifDugum) as AnaMenu).Id;
						if (AktifDugum.HasChildren) Dg = AktifDugum.Nodes[0];
					}
					break;
				case 2:
					if ((Agac.GetDataRecordByNode(AktifDugum) as AnaMenu).Tip == MenuTip.Alt_Menu)
					{
						UstMenID = (Agac.GetDataRecordByNode(AktifDugum) as AnaMenu).Id;
						Sira = 1;
						if (AktifDugum.HasChildren) Dg = AktifDugum.Nodes[0];
					}
					else
					{
						Sira = GetLevelOrder(AktifDugum);
						UstMenID = (Agac.GetDataRecordByNode(AktifDugum.ParentNode) as AnaMenu).Id;
						Dg = AktifDugum;
					}
					break;
				case 3:
					Sira = GetLevelOrder(AktifDugum);
					UstMenID = (Agac.GetDataRecordByNode(AktifDugum.ParentNode) as AnaMenu).Id;
					Dg = AktifDugum;
					break;
			}

			YeniEkle("Buton_" + DateTime.Now.ToLongTimeString(), MenuSimge.Boy16x16, MenuTip.Buton, Sira, UstMenID);
			SiraNumaralandir(Dg, Sira);
			Agac.RefreshDataSource();
			Agac.Columns["Adi"].BestFit();
		}
		public void AltMenuEkle(object sender, EventArgs e)
		{
			int Sira = 0;
			int UstMenID = 0;
			DevExpress.XtraTreeList.Nodes.TreeListNode Dg = null;
			// At level 1 the sub-menu becomes the first child of the category. At level 2 it is
			// inserted as a sibling before AktifDugum.
			switch (AktifDugum.Level)
			{
				case 1:
					Sira = 1;
					UstMenID = (Agac.GetDataRecordByNode(AktifDugum) as AnaMenu).Id;
					if (AktifDugum.HasChildren) Dg = AktifDugum.Nodes[0];
					break;
				case 2:
					Sira = GetLevelOrder(AktifDugum);
					UstMenID = (Agac.GetDataRecordByNode(AktifDugum.ParentNode) as AnaMenu).Id;
					Dg = AktifDugum;
					break;
			}

			YeniEkle("Alt Menü_" + DateTime.Now.ToLongTimeString(), MenuSimge.Boy16x16, MenuTip.Alt_Menu, Sira, UstMenID);
			SiraNumaralandir(Dg, Sira);
			Agac.RefreshDataSource();
			Agac.Columns["Adi"].BestFit();
		}
		/// <summary>
		/// Walks `dugum` and every following sibling, giving them sira+1, sira+2 and so on.
		/// Children of each node are renumbered from 1 first, by passing 0. Only the matching
		/// objects in `liste` are updated.
		/// </summary>
		private void SiraNumaralandir(DevExpress.XtraTreeList.Nodes.TreeListNode dugum, int sira)
		{
			if (dugum == null) return;
			do
			{
				if (dugum.HasChildren)
				{
					// The recursion runs before SeciliMenu is assigned below, so the shared field
					// holds this node's record again afterwards.
					SiraNumaralandir(dugum.Nodes[0], 0);
				}
				SeciliMenu = Agac.GetDataRecordByNode(dugum) as AnaMenu;
				if (SeciliMenu.Silinmis)
				{
					System.Windows.Forms.MessageBox.Show(SeciliMenu.Adi + "silinmiş ....");
				}

				sira++;
				if (SeciliMenu.SiraNo != sira)
				{
					foreach (var item in liste.Where(x => x.Id == SeciliMenu.Id))
					{
						item.SiraNo = sira;
					}
				}

				dugum = dugum.NextNode;
			}
			while (dugum != null);
		}

		/// <summary>
		/// Marks every descendant of Dugum as deleted, depth first, and calls Save once per
		/// recursion level. The node itself is left to the caller.
		/// </summary>
		public void Icice_Delete(DevExpress.XtraTreeList.Nodes.TreeListNode Dugum)
		{
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in Dugum.Nodes)
			{
				if (item.HasChildren)
				{
					Icice_Delete(item);
				}
				int MyId = (Agac.GetDataRecordByNode(item) as AnaMenu).Id;
				foreach (var d in liste.Where(x => x.Id == MyId))
				{
					d.Silinmis = true;
					_baseRepository.Update(d);
				}
			}
			_baseRepository.Save();
		}

		public void MenuSil(object sender, EventArgs e)
		{
			string[] Sorular = {
				@"Sayfa'yı silmek istediğinizden eminmisiniz ?" + Environment.NewLine+ "Sayfaya bağlı kategori, alt menü ve butonlar'da silinecektir.",
				@"Kategori'yi silmek istediğinizden eminmisiniz ?" + Environment.NewLine+ "Kategoriye bağlı alt menü ve butonlar'da silinecektir.",
				@"Altmenü'yü silmek istediğinizden eminmisiniz ?" + Environment.NewLine+ "Altmenü'ye butonlar'da silinecektir.",
				@"Buton'u silmek istediğinizden eminmisiniz ?"

			};
			SeciliMenu = Agac.GetDataRecordByNode(AktifDugum) as AnaMenu;
			// The question is indexed by the integer value of Tip minus one, so Tip must be 1 to 4
			// to pick one of the four texts.
			if (DialogResult.Yes == DevExpress.XtraEditors.XtraMessageBox.Show(Sorular[(int)SeciliMenu.Tip-1], "Silme Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				Cursor.Current = Cursors.WaitCursor;
				// The parent is captured before deleting so that its children can be renumbered
				// from 1 afterwards. Top-level pages have no parent and are not renumbered.
				DevExpress.XtraTreeList.Nodes.TreeListNode Dugum = AktifDugum.ParentNode;
				if (AktifDugum.HasChildren) Icice_Delete(AktifDugum);
				int MyId = (Agac.GetDataRecordByNode(AktifDugum) as AnaMenu).Id;

				foreach (var d in liste.Where(x => x.Id == MyId))
				{
					d.Silinmis = true;
					_baseRepository.Update(d);
				}
				_baseRepository.Save();
				if (Dugum != null)
					if (Dugum.Nodes[0] != null) SiraNumaralandir(Dugum.Nodes[0], 0);
				Cursor.Current = Cursors.Default;
				// Reloading drops every Silinmis row from the tree.
				Filtrele((int)Combomodul.SelectedItem);
			}
		}

		/// <summary>
		/// Set by any cell change and cleared after each save. It decides whether a focus change or
		/// form close writes the record.
		/// </summary>
		bool Degisti = false;
		public void Treeeditac(object sender, EventArgs e)
		{
			Agac.OptionsBehavior.Editable = true;
			Agac.ShowEditor();
		}

		/// <summary>
		/// Field initializers run before the constructor body, so Load2ImageList can fill this
		/// collection.
		/// </summary>
		private DevExpress.Utils.ImageCollection imageCollection = new DevExpress.Utils.ImageCollection();

		private void Agac_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			TreeList tree = sender as TreeList;

			System.Drawing.Point pt = tree.PointToClient(new System.Drawing.Point(e.X, e.Y));
			var dataNode = e.Data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
			var hNode = tree.CalcHitInfo(pt).Node;
			if (hNode == null)
			{
				e.Effect = DragDropEffects.None;
				return;
			}
			// The drop is refused unless some `davranis` entry for the target's level lists the
			// dragged node's type. For example, a Sayfa cannot go onto a level-1 node.
			AktifDugum = dataNode;

			bool IzınVerıldı = true;
			foreach (var item in davranis)
			{
				if (item.Key == hNode.Level)
				{
					if (item.Value == (tree.GetDataRecordByNode(AktifDugum) as AnaMenu).Tip)
						IzınVerıldı = false;
				}
			}
			if (IzınVerıldı)
			{
				e.Effect = DragDropEffects.None;
				System.Windows.Forms.MessageBox.Show((tree.GetDataRecordByNode(dataNode) as AnaMenu).Adi + " , " + (tree.GetDataRecordByNode(hNode) as AnaMenu).Adi + " üzerine taşınamaz ...");
				return;
			}

			AnaMenu AtaN = (AnaMenu)tree.GetDataRecordByNode(dataNode);
			AnaMenu HedefN = (AnaMenu)tree.GetDataRecordByNode(hNode);




			bool Calisti = false;
			DevExpress.XtraTreeList.Nodes.TreeListNode EsitSayilsn = null;

			// Same type: the dragged node takes the target's parent and SiraNo, and renumbering
			// starts at the target so that it and later siblings move up by one.
			if (HedefN.Tip == AtaN.Tip)
			{
				AtaN.UstMenuId = HedefN.UstMenuId;
				AtaN.SiraNo = HedefN.SiraNo;
				EsitSayilsn = (hNode) as DevExpress.XtraTreeList.Nodes.TreeListNode;
				Calisti = true;
			}
			else
				switch (HedefN.Tip)
				{
					// Different types: only Kategori onto Sayfa, Alt_Menu or Buton onto Kategori,
					// and Buton onto Alt_Menu are accepted. The node becomes the first child, and
					// the existing children become 2, 3 and so on.
					case MenuTip.Sayfa:
						switch (AtaN.Tip)
						{
							case MenuTip.Kategori:
								AtaN.UstMenuId = HedefN.Id;
								AtaN.SiraNo = 1;
								if (hNode.HasChildren) EsitSayilsn = (hNode.Nodes[0]) as DevExpress.XtraTreeList.Nodes.TreeListNode;
								Calisti = true;
								break;
							default:
								break;
						}
						break;
					case MenuTip.Kategori:
						switch (AtaN.Tip)
						{
							case MenuTip.Alt_Menu:
								AtaN.UstMenuId = HedefN.Id;
								AtaN.SiraNo = 1;
								if (hNode.HasChildren) EsitSayilsn = (hNode.Nodes[0]) as DevExpress.XtraTreeList.Nodes.TreeListNode;
								Calisti = true;
								break;
							case MenuTip.Buton:
								AtaN.UstMenuId = HedefN.Id;
								AtaN.SiraNo = 1;
								if (hNode.HasChildren) EsitSayilsn = (hNode.Nodes[0]) as DevExpress.XtraTreeList.Nodes.TreeListNode;
								Calisti = true;
								break;
							default:
								break;
						}
						break;
					case MenuTip.Alt_Menu:
						switch (AtaN.Tip)
						{
							case MenuTip.Buton:
								AtaN.UstMenuId = HedefN.Id;
								AtaN.SiraNo = 1;
								if (hNode.HasChildren) EsitSayilsn = (hNode.Nodes[0]) as DevExpress.XtraTreeList.Nodes.TreeListNode;
								Calisti = true;
								break;
							default:
								break;
						}
						break;
				}

			if (!Calisti) return;
			//üst idsi olan nesneyi, oyuncağı Update et
			tree.SetNodeIndex(dataNode, tree.GetNodeIndex(hNode));


			
			// The effect is set to None so the tree does not move the node itself. The new
			// position comes from the saved UstMenuId and SiraNo after RefreshDataSource.
			e.Effect = DragDropEffects.None;
			_baseRepository.Update(AtaN);
			SiraNumaralandir(EsitSayilsn, AtaN.SiraNo.Value);
			_baseRepository.Save();
			Agac.RefreshDataSource();
			Agac.Columns["Adi"].BestFit();
			

		}
		/// <summary>
		/// Fills the combo with MenuModul values ordered by name, selects the first, and returns
		/// its integer. The handler is detached while filling so that selecting the first item does
		/// not run Filtrele.
		/// </summary>
		public int EnumModul2Combo()
		{
			Combomodul.SelectedIndexChanged -= Combomodul_SelectedIndexChanged;
			Combomodul.Properties.Sorted = false;
			List<MenuModul> it = Enum.GetValues(typeof(MenuModul))
				.OfType<MenuModul>()
				.OrderBy(e => e.ToString()).ToList();
			Combomodul.Properties.Items.AddRange(it);
			Combomodul.SelectedIndex = 0;
			Combomodul.SelectedIndexChanged += Combomodul_SelectedIndexChanged;
			return (int)Combomodul.SelectedItem;
		}

		private void Combomodul_SelectedIndexChanged(object sender, EventArgs e)
		{
			Filtrele((int)Combomodul.SelectedItem);
		}

		/// <summary>
		/// KeyFieldName and ParentFieldName turn the flat list into a hierarchy. Filtrele binds the
		/// data before the loops look columns up by field name.
		/// </summary>
		public void AgacYukle(int Modul)
		{
			string[] Gorunmzler = { "Modul", "AltMenuler", "GuncellemeTarihi", "UstMenu", "Silinmis" };
			string[] HerkesRead = { "Modul", "AltMenuler", "GuncellemeTarihi", "UstMenu", "Tip", "SiraNo" };
			Agac.KeyFieldName = "Id";
			Agac.ParentFieldName = "UstMenuId";
			Filtrele((int)Combomodul.SelectedItem);
			foreach (string Gorunmx in Gorunmzler)
			{
				Agac.Columns[Gorunmx].Visible = false;
			}
			foreach (string ho in HerkesRead)
			{
				Agac.Columns[ho].OptionsColumn.ReadOnly = true;
			}

			// Rows are sorted by SiraNo ascending. Sorting is then disabled on every column so
			// users cannot replace that order.
			Agac.BeginSort();
			Agac.Columns["SiraNo"].SortOrder = SortOrder.Ascending;
			Agac.EndSort();
			foreach (TreeListColumn item in Agac.Columns)
			{
				TreeListColumn reFilt = item;
				reFilt.OptionsColumn.AllowSort = false;
			}
			Agac.ExpandAll();
			Agac.Columns["Adi"].BestFit();
		}
		public void Filtrele(int Modul)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Loads only rows of the chosen module whose Silinmis is not true, and replaces the
			// tree's data source with this new list.
			liste = _baseRepository.GetAll(c => c.Modul == (MenuModul)Modul && c.Silinmis != true).ToList();
			Agac.DataSource = liste;
			Agac.RefreshDataSource();
			Agac.ExpandAll();
			Cursor.Current = Cursors.Default;

		}

		#endregion

		private void Agac_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2) Treeeditac(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. panel1, listBoxControl1, dockbtn and funcButon1 are inherited from
		/// BaseForm and are only resized or reordered here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuTanimla));
			this.Agac = new VelrevexTreeList();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.Combomodul = new VelrevexComboEdit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
			this.dockbtn.SuspendLayout();
			this.dockbtn_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Agac)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Combomodul.Properties)).BeginInit();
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
			this.dockbtn.Size = new System.Drawing.Size(753, 83);
			// 
			// dockbtn_Container
			// 
			this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
			this.dockbtn_Container.Size = new System.Drawing.Size(747, 53);
			// 
			// funcButon1
			// 
			this.funcButon1.Size = new System.Drawing.Size(747, 53);
			// 
			// Agac
			// 
			this.Agac.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Agac.Location = new System.Drawing.Point(3, 34);
			this.Agac.Name = "Agac";
			this.Agac.Size = new System.Drawing.Size(746, 413);
			this.Agac.TabIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(40, 13);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Modül :";
			// 
			// Combomodul
			// 
			this.Combomodul.Location = new System.Drawing.Point(60, 9);
			this.Combomodul.Name = "Combomodul";
			this.Combomodul.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Combomodul.Properties.Sorted = true;
			this.Combomodul.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.Combomodul.Size = new System.Drawing.Size(226, 20);
			this.Combomodul.TabIndex = 3;
			// 
			// MenuTanimla
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(753, 450);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.Combomodul);
			this.Controls.Add(this.Agac);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MenuTanimla.IconOptions.Icon")));
			this.Name = "MenuTanimla";
			this.Text = "Menü Editör";
			this.Controls.SetChildIndex(this.Agac, 0);
			this.Controls.SetChildIndex(this.Combomodul, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.Controls.SetChildIndex(this.dockbtn, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
			this.dockbtn.ResumeLayout(false);
			this.dockbtn_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Agac)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Combomodul.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
