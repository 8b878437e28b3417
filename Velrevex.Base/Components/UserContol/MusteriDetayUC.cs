/*
 * Shows one customer read-only. Setting DataSource rebinds the bound name, surname, birth date and
 * age fields, and fills the two unbound check-in and check-out date editors from the customer's
 * first stay link.
 */
using Velrevex.Base.Components;
using Velrevex.DesktopUtil;
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
	public partial class MusteriDetayUC : UserControl
	{
		private object _DataSource;
		public object DataSource
		{
			get
			{
				return _DataSource;
			}

			set
			{
				_DataSource = value;

				// A null value is stored, but the previous customer stays on screen.
				if (DataSource != null)
				{
					musteriBindingSource.DataSource = DataSource;
					// With no stay links, FirstOrDefault yields null and the editor is cleared.
					cinDate.EditValue = ((Velrevex.Data.Model.Ortak.Musteri)musteriBindingSource.DataSource).GecelemeMusteriler.FirstOrDefault()?.Geceleme.Rez.CinTarih;

					coutDate.EditValue = ((Velrevex.Data.Model.Ortak.Musteri)musteriBindingSource.DataSource).GecelemeMusteriler.FirstOrDefault()?.Geceleme.Rez.CoutTarih;

				}
			}
		}

		public MusteriDetayUC()
		{
			InitializeComponent();
			// The editors exist only after InitializeComponent.
			AdTextEditRenvivel.ReadOnly = true;
			SoyadiTextEditRenvivel.ReadOnly = true;
			DogumTarihiDateEditRenvivel.ReadOnly = true;
			yasTextEditRenvivel.ReadOnly = true;
			cinDate.ReadOnly = true;
			coutDate.ReadOnly = true;
		}
	}
}
