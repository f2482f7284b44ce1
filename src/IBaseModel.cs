/*
 * Data-access contract that fills a DataSet or DataTable, optionally filtered, and runs insert,
 * update, delete and select from a baToken's fields, each returning an int.
 */
using System.Data;

namespace Framework.baInterfaces
{
	public interface IBaseModel
	{
		DataSet GetDataSet();
		int FetchData( DataSet ds, string tableName );
		int FetchData( DataSet ds, string tableName, string filter );
		int FetchData( DataTable dataTable );
		int FetchData( DataTable dataTable, string filter );
		int Insert( baToken theFields );
		int Update( baToken theFields );
		int Delete( baToken theFields );
		int Select( baToken theFields );
	}
}
