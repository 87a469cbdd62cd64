using System;
using System.Data;
using Common;
using WinUI;

namespace Deposit
{
	/// <summary>Reads and stores the records of one table, keyed by its column table + "Id", under that table's rules.</summary>
	public abstract class EntityFacade
	{
		private readonly string table;

		protected EntityFacade(string table)
		{
			this.table = table;
		}

		protected DataRow row(DataSet ds)
		{
			return ds.Tables[table].Rows[0];
		}

		/// <summary>False, with the rule's row in errorData, when the record breaks a rule.</summary>
		protected abstract bool check(DataSet ds, ErrorData errorData);

		/// <summary>
		/// Adds a failed rule to errorData and says it failed; a warning that errorData already holds was
		/// accepted by the user, and passes.
		/// </summary>
		protected static bool failed(ErrorData errorData, int responseType, string message)
		{
			foreach (DataRow row in errorData.Tables[0].Rows)
				if (responseType == 2 && (int)row["Responsetype"] == 2 && (string)row["ErrorMsg"] == message) return false;
			errorData.Tables[0].Rows.Add(responseType, message);
			return true;
		}

		/// <summary>A table with the record's mid.</summary>
		public DataSet getentityproperty(string id)
		{
			return Db.query("SELECT mid FROM " + table + " WHERE " + table + "id=@p0", long.Parse(id));
		}

		public void fillByID(DataSet ds, string id)
		{
			Db.fill(ds.Tables[table], "SELECT * FROM " + table + " WHERE " + table + "id=@p0", long.Parse(id));
		}

		public bool insert(DataSet ds, ErrorData errorData)
		{
			if (!check(ds, errorData)) return false;
			Db.insert(row(ds));
			return true;
		}

		public bool update(DataSet ds, ErrorData errorData)
		{
			if (!check(ds, errorData)) return false;
			Db.update(row(ds), true.Equals(ds.ExtendedProperties["UpdateDatasetOverwrite"]));
			return true;
		}

		/// <summary>Stores the record, with its entry, for approval.</summary>
		public void postAnyWay(DataSet ds, EntryEnum entry)
		{
			Db.execute("INSERT INTO approval (entityname, entry, data, userid) VALUES (@p0, @p1, @p2, @p3)",
				table, entry.ToString(), ds.GetXml(), Settings.userInfo.userId);
		}
	}

	public class RentItMast : EntityFacade
	{
		public RentItMast() : base("RentItMast") { }

		/// <summary>No two groups of one AcActId share a name.</summary>
		protected override bool check(DataSet ds, ErrorData errorData)
		{
			DataRow r = row(ds);
			object others = Db.scalar("SELECT count(*) FROM rentitmast WHERE acactid=@p0 AND rentitname=@p1 AND rentitmastid<>@p2",
				r["AcActId"], r["RentItName"], r["RentItMastId"]);
			return Convert.ToInt64(others) == 0 || !failed(errorData, 1, "Group Name " + r["RentItName"] + " already exists");
		}

		/// <summary>Deletes the group; false when an account is let under it or it has rent amendments.</summary>
		public bool delete(DataSet ds, ErrorData errorData)
		{
			object id = row(ds)["RentItMastId"];
			object uses = Db.scalar("SELECT (SELECT count(*) FROM acrentmast WHERE rentitmastid=@p0) + (SELECT count(*) FROM rentamend WHERE rentitmastid=@p0)", id);
			if (Convert.ToInt64(uses) > 0) return !failed(errorData, 1, "The group is in use");
			Db.execute("DELETE FROM rentitmast WHERE rentitmastid=@p0", id);
			return true;
		}
	}

	public class AcRentRenew : EntityFacade
	{
		public AcRentRenew() : base("RentMast") { }

		/// <summary>Warns when the account already has a renewal maturing after the new rent-from date.</summary>
		protected override bool check(DataSet ds, ErrorData errorData)
		{
			DataRow r = row(ds);
			object later = Db.scalar("SELECT count(*) FROM rentmast WHERE acmastid=@p0 AND rentmastid<>@p1 AND matdt>@p2",
				r["AcmastId"], r["RentMastId"], r["RentFromDt"]);
			return Convert.ToInt64(later) == 0 || !failed(errorData, 2, "This A/c. already has a renewal maturing after the Rent From date");
		}
	}

	public class AcRentMast
	{
		/// <summary>The rent group the account is let under, empty if none.</summary>
		public string getRentItMastID(string acmastId)
		{
			return Convert.ToString(Db.scalar("SELECT rentitmastid FROM acrentmast WHERE acmastid=@p0", long.Parse(acmastId)));
		}
	}

	public class RentAmend
	{
		/// <summary>The group's latest rent amendment of that period type in force on the date, times the interval; 0 when none.</summary>
		public decimal getRent(string rentItMastID, DateTime date, int interval, int intervalType)
		{
			object rent = Db.scalar("SELECT rent FROM rentamend WHERE rentitmastid=@p0 AND prdtype=@p1 AND effdt<=@p2 ORDER BY effdt DESC LIMIT 1",
				long.Parse(rentItMastID), intervalType, date);
			return rent == null ? 0 : Convert.ToDecimal(rent) * interval;
		}
	}
}
