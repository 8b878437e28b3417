namespace Velrevex.Data.Model.Services.StokServices
{
    /// <summary>
    /// Starts at 1; All is 1.
    /// </summary>
    public enum DepartmentLookupFillStyle
    {
        All = 1,
        OnlyDepartments = 2,
        OnlyWarehouse = 3,
        /// <summary>The lookups' default: no filter of its own, so it lists what All lists.</summary>
        Department = 4
    }

    public enum RecipeSaleConsumeDepartmentSelectionType
    {
        Sablon = 1,
        Departman = 2
    }

    /// <summary>
    /// Handler for refresh notifications from stock services.
    /// </summary>
    public delegate void ServiceRefreshEvent(object sender, ServiceRefreshEventArgs eventArgs);

    /// <summary>
    /// Same values as Operant: Plus 1, Minus 2, NaN 3.
    /// </summary>
    public enum StokCostOperant
    {
        Plus = 1,
        Minus = 2,
        NaN = 3
    }
}
