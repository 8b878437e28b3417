using System;
using System.Data;
using Npgsql;

namespace Velrevex.Interface
{
	/// <summary>
	/// Wraps a PostgreSQL connection through Npgsql; being IDisposable, each instance should be
	/// disposed to release the connection.
	/// </summary>
	public interface IBaglanti:IDisposable
	{
		NpgsqlConnection GetNpgsqlConnection();
		DataSet DataSetAl(String sql);
		/// <summary>
		/// The same query on a connection of its own.
		/// </summary>
		DataSet DataSetAlExternalConnect(String sql);

		int Exec(String sql);

		object ObjectScalar(String sql);

	    int Scalar(string sql);
        
		/// <summary>
		/// Returns a separate connection object so asynchronous work does not share this one.
		/// </summary>
		IBaglanti yeniasyncbag();
	}
}
