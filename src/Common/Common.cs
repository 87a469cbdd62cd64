/*
 * Shared data-layer pieces. ErrorData is a DataSet built with one ErrorData table of Responsetype
 * and ErrorMsg columns. The int values of SaveModeEnum are what the save-type combo holds,
 * DALException carries a code beside its message, and Utility holds two helpers.
 */
using System;
using System.Data;

namespace Common
{
	/// <summary>Rules that failed on a save: Responsetype 1 is an error, 2 a warning.</summary>
	public class ErrorData : DataSet
	{
		public ErrorData()
		{
			DataTable table = Tables.Add("ErrorData");
			table.Columns.Add("Responsetype", typeof(int));
			table.Columns.Add("ErrorMsg", typeof(string));
		}

		/// <summary>
		/// Gives back this same object, so rows added through the result land in this ErrorData.
		/// </summary>
		public DataSet toDataSet()
		{
			return this;
		}
	}

	public enum SaveModeEnum { DirectSave, TransferForApproval, PostDatedSave }

	public class DALException : Exception
	{
		public enum DALExceptionCode { ConcurrencyConflicts, Failed }

		public DALException(DALExceptionCode errorCode, string message, Exception inner = null) : base(message, inner)
		{
			ErrorCode = errorCode;
		}

		public DALExceptionCode ErrorCode { get; }
	}

	public static class Utility
	{
		public static void dumpDSToDS(DataSet from, DataSet to)
		{
			// Merge adds the tables and rows of from into to; a row whose primary key matches one
			// already in to overwrites it.
			to.Merge(from);
		}

		public static DateTime CleanDate(string text)
		{
			// Parse follows the current culture and throws FormatException on text it cannot read;
			// Date then drops the time of day.
			return DateTime.Parse(text).Date;
		}
	}
}
