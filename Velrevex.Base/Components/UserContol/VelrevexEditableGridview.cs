namespace Velrevex.Base.Components.UserContol
{
    /// <summary>The editable grid as the designers name it: its list is the editable grid's data source.</summary>
    public class VelrevexEditableGridview : VelrevexEditableGridviewInheritance
    {
        public object DataSourceRenvivel
        {
            get => RenvivelDataSource;
            set => RenvivelDataSource = value;
        }
    }

    /// <summary>A user's special permissions (KullaniciOzelYetki list) in a grid.</summary>
    public class OzelYetkiUC : ListeWrapperUC
    {
    }
}
