using System;
using System.Data;
using Common;

namespace BusinessRules
{
	public static class BusinessHelper
	{
		/// <summary>Makes each table's key column (its first) its primary key.</summary>
		public static void SetPrimaryId(DataSet ds)
		{
			foreach (DataTable table in ds.Tables)
				table.PrimaryKey = new DataColumn[] { table.Columns[0] };
		}

		/// <summary>A new number, unique across the program's records.</summary>
		public static long getTranNumber()
		{
			return Convert.ToInt64(Db.scalar("SELECT nextval('trannumber')"));
		}

		/// <summary>Adds one blank row whose key is tranNumber.</summary>
		public static void CreateBlank(DataSet ds, string table, long tranNumber)
		{
			DataRow row = ds.Tables[table].NewRow();
			row[0] = tranNumber;
			ds.Tables[table].Rows.Add(row);
		}

		/// <summary>Copies the key of table into every other table of ds that carries keyField.</summary>
		public static void FillLink(DataSet ds, string table, string keyField)
		{
			object key = ds.Tables[table].Rows[0][keyField];
			foreach (DataTable other in ds.Tables)
			{
				if (other.TableName == table || !other.Columns.Contains(keyField)) continue;
				foreach (DataRow row in other.Rows) row[keyField] = key;
			}
		}

		public static void createBlankForEmptyTables(DataSet ds)
		{
			foreach (DataTable table in ds.Tables)
				if (table.Rows.Count == 0) CreateBlank(ds, table.TableName, getTranNumber());
		}
	}

	public class Loc
	{
		/// <summary>All sections: SecId, SecName and the location they belong to, LocId.</summary>
		public DataSet getSections()
		{
			return Db.query("SELECT secid AS \"SecId\", secname AS \"SecName\", locid AS \"LocId\" FROM sec ORDER BY secid");
		}
	}

	public class PLCodeMast
	{
		/// <summary>The period codes (IntCode, PLCodeName) that meet the given SQL condition; all when it is empty.</summary>
		public DataSet getPeriod(string condition)
		{
			return Db.query("SELECT intcode AS \"IntCode\", plcodename AS \"PLCodeName\" FROM plcodemast"
				+ (string.IsNullOrEmpty(condition) ? "" : " WHERE " + condition) + " ORDER BY intcode");
		}
	}

	public class SubAccount
	{
		public int isClosed(string acmastId)
		{
			return Convert.ToInt32(Db.scalar("SELECT closed FROM acmast WHERE acmastid=@p0", long.Parse(acmastId)));
		}

		public int isDisabled(string acmastId)
		{
			return Convert.ToInt32(Db.scalar("SELECT disabled FROM acmast WHERE acmastid=@p0", long.Parse(acmastId)));
		}
	}
}
