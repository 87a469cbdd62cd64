/*
 * Hand-built DataSets for the Deposit screens. Each constructor adds one table whose column names
 * and types fix what its rows, bindings and XML read into it can hold.
 */
using System;
using System.Data;

namespace Deposit.DS
{
	public class RentItMastDS : DataSet
	{
		public RentItMastDS()
		{
			Tables.Add("RentItMast").Columns.AddRange(new DataColumn[] {
				new DataColumn("RentItMastId", typeof(long)), new DataColumn("RentItName", typeof(string)),
				new DataColumn("ParentId", typeof(long)), new DataColumn("AcActId", typeof(string)),
				new DataColumn("Type", typeof(int)), new DataColumn("mid", typeof(string)) });
		}
	}

	public class AcRentRenewDS : DataSet
	{
		public AcRentRenewDS()
		{
			// The column order is the value order the tests use when they insert into rentmast,
			// from RentMastId to Mid; the tests expect MatDt to follow from RentFromDt and the due
			// period RentPrd and RentPrdType.
			Tables.Add("RentMast").Columns.AddRange(new DataColumn[] {
				new DataColumn("RentMastId", typeof(long)), new DataColumn("Dt", typeof(DateTime)),
				new DataColumn("SecId", typeof(int)), new DataColumn("AcHeadId", typeof(long)),
				new DataColumn("AcmastId", typeof(long)), new DataColumn("RentFromDt", typeof(DateTime)),
				new DataColumn("IntwlPrd", typeof(decimal)), new DataColumn("IntwlPrdtype", typeof(int)),
				new DataColumn("RentAmt", typeof(decimal)), new DataColumn("RentPrd", typeof(decimal)),
				new DataColumn("RentPrdType", typeof(int)), new DataColumn("MatDt", typeof(DateTime)),
				new DataColumn("Remark", typeof(string)), new DataColumn("EntryFlag", typeof(int)),
				new DataColumn("Mid", typeof(string)) });
		}
	}
}
