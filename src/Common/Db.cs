using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Common
{
	/// <summary>The program's database. Every value goes in as a parameter: @p0 is values[0], and so on.</summary>
	internal static class Db
	{
		private static T run<T>(string sql, object[] values, Func<NpgsqlCommand, T> action)
		{
			try
			{
				using (NpgsqlConnection con = new NpgsqlConnection(Settings.connectionString))
				{
					con.Open();
					NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
					for (int i = 0; i < values.Length; i++)
						cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
					return action(cmd);
				}
			}
			catch (NpgsqlException e)
			{
				throw new DALException(DALException.DALExceptionCode.Failed, e.Message, e);
			}
		}

		internal static DataTable fill(DataTable table, string sql, params object[] values)
		{
			return run(sql, values, cmd => { new NpgsqlDataAdapter(cmd).Fill(table); return table; });
		}

		internal static DataSet query(string sql, params object[] values)
		{
			DataSet ds = new DataSet();
			fill(ds.Tables.Add(), sql, values);
			return ds;
		}

		internal static object scalar(string sql, params object[] values)
		{
			return run(sql, values, cmd => cmd.ExecuteScalar());
		}

		internal static int execute(string sql, params object[] values)
		{
			return run(sql, values, cmd => cmd.ExecuteNonQuery());
		}

		/// <summary>Stores the row in the table of its name, every column as it stands.</summary>
		internal static void insert(DataRow row)
		{
			List<string> names = new List<string>(), marks = new List<string>();
			foreach (DataColumn column in row.Table.Columns)
			{
				names.Add(column.ColumnName);
				marks.Add("@p" + marks.Count);
			}
			execute("INSERT INTO " + row.Table.TableName + " (" + string.Join(",", names) + ") VALUES (" + string.Join(",", marks) + ")", row.ItemArray);
		}

		/// <summary>
		/// Writes the row over the stored one of its key (the first column). Unless overwrite is set, the stored
		/// row must still hold the values the row was read with, else DALException ConcurrencyConflicts.
		/// </summary>
		internal static void update(DataRow row, bool overwrite)
		{
			DataColumnCollection columns = row.Table.Columns;
			List<object> values = new List<object>();
			List<string> sets = new List<string>();
			foreach (DataColumn column in columns)
			{
				sets.Add(column.ColumnName + "=@p" + values.Count);
				values.Add(row[column]);
			}
			string sql = "UPDATE " + row.Table.TableName + " SET " + string.Join(",", sets) + " WHERE " + columns[0].ColumnName + "=@p" + values.Count;
			values.Add(row[0]);
			if (!overwrite && row.HasVersion(DataRowVersion.Original))
			{
				foreach (DataColumn column in columns)
				{
					sql += " AND " + column.ColumnName + " IS NOT DISTINCT FROM @p" + values.Count;
					values.Add(row[column, DataRowVersion.Original]);
				}
			}
			if (execute(sql, values.ToArray()) == 0)
				throw new DALException(DALException.DALExceptionCode.ConcurrencyConflicts, "The record was changed by another user after it was read.");
		}
	}
}
