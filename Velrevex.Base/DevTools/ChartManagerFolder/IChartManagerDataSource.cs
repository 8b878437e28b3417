/*
 * Chart data is fetched either without arguments or with a parameter set.
 */
namespace Velrevex.Base.DevTools.ChartManagerFolder
{
	public interface IChartManagerDataSource
	{
		object GetDataSource();

		object GetDataSource(IMethodDataSourceParameters methodDataSourceParameters);
	}
}
