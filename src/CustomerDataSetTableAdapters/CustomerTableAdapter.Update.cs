/*
 * Writes one customer row back to the database by filling every parameter of the table adapter's
 * update command by position and then running it once. The first 62 slots (0 to 61) carry the new
 * column values. The slots from 62 up carry the values the row is expected to still hold. A null
 * optional input becomes DBNull, while a null required string throws before anything runs. The
 * connection is opened only when it is not already open, and it is closed again only if it started
 * out closed, so a caller that holds the connection open keeps it open.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace ConvertCALDELIX.CustomerDataSetTableAdapters
{
	public partial class CustomerTableAdapter : global::System.ComponentModel.Component
	{
		/// <summary>
		/// The attribute marks this overload as the default Update method for design-time data
		/// sources such as ObjectDataSource. The method takes each column twice: first the values
		/// to write, then an Original_ set that describes the row as it was read. It returns the
		/// count reported by ExecuteNonQuery. It writes straight into the adapter's shared
		/// UpdateCommand instead of a copy, so parameter values from one call stay on that command
		/// until the next call overwrites them. Calls that share one adapter must therefore not
		/// overlap, and the order of the command's Parameters collection must match the indexes
		/// used here exactly.
		/// </summary>
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(global::System.Guid CustID, global::System.String custfirstname, global::System.String custlastname, global::System.String othername, global::System.Nullable<bool> isbusiness, global::System.String custphonearea, global::System.String custphone, global::System.String baddr1, global::System.String baddr2, global::System.String bcity, global::System.String bstate, global::System.String bzip, global::System.String bcountry, global::System.String saddr1, global::System.String saddr2, global::System.String scity, global::System.String sstate, global::System.String szip, global::System.String scountry, global::System.String altphone, global::System.String workphone, global::System.String taxidnum, global::System.String terms, global::System.String preferredpaymethod, global::System.String employer, global::System.String ccardnum, global::System.String ccardtype, global::System.String ccardexpire, global::System.String empidsignup, global::System.Nullable<global::System.DateTime> firstvisit, global::System.String empidedit, global::System.String ssn, global::System.Nullable<global::System.DateTime> birthdate, global::System.Nullable<bool> alertflag, global::System.Nullable<bool> accountok, global::System.Nullable<bool> printinvoices, global::System.Nullable<bool> financecharge, global::System.String paytype, global::System.Nullable<byte> tablenum, global::System.Nullable<bool> callflag, global::System.Nullable<bool> longdist, global::System.Nullable<bool> taxable, global::System.String starch, global::System.String finish, global::System.Nullable<bool> isVIP, global::System.String referredbycusid, global::System.String rewardsnum, global::System.String rewardspassw, global::System.Nullable<decimal> frequentcredit, global::System.Nullable<decimal> creditlimit, global::System.String discounttype, global::System.Nullable<bool> ok2charge, global::System.Nullable<bool> shownotes, global::System.Nullable<bool> emailnotify, global::System.String emailhome, global::System.Nullable<bool> ehomeok, global::System.String emailwork, global::System.Nullable<bool> eworkok, global::System.String custstorenum, global::System.String driverslicnum, global::System.String notes, global::System.Byte[] custpicture, global::System.Guid Original_CustID, global::System.Int32 Original_cusnum, global::System.String Original_custfirstname, global::System.String Original_custlastname, global::System.String Original_othername, global::System.Nullable<bool> Original_isbusiness, global::System.String Original_custphonearea, global::System.String Original_custphone, global::System.String Original_baddr1, global::System.String Original_baddr2, global::System.String Original_bcity, global::System.String Original_bstate, global::System.String Original_bzip, global::System.String Original_bcountry, global::System.String Original_saddr1, global::System.String Original_saddr2, global::System.String Original_scity, global::System.String Original_sstate, global::System.String Original_szip, global::System.String Original_scountry, global::System.String Original_altphone, global::System.String Original_workphone, global::System.String Original_taxidnum, global::System.String Original_terms, global::System.String Original_preferredpaymethod, global::System.String Original_employer, global::System.String Original_ccardnum, global::System.String Original_ccardtype, global::System.String Original_ccardexpire, global::System.String Original_empidsignup, global::System.Nullable<global::System.DateTime> Original_firstvisit, global::System.String Original_empidedit, global::System.String Original_ssn, global::System.Nullable<global::System.DateTime> Original_birthdate, global::System.Nullable<bool> Original_alertflag, global::System.Nullable<bool> Original_accountok, global::System.Nullable<bool> Original_printinvoices, global::System.Nullable<bool> Original_financecharge, global::System.String Original_paytype, global::System.Nullable<byte> Original_tablenum, global::System.Nullable<bool> Original_callflag, global::System.Nullable<bool> Original_longdist, global::System.Nullable<bool> Original_taxable, global::System.String Original_starch, global::System.String Original_finish, global::System.Nullable<bool> Original_isVIP, global::System.String Original_referredbycusid, global::System.String Original_rewardsnum, global::System.String Original_rewardspassw, global::System.Nullable<decimal> Original_frequentcredit, global::System.Nullable<decimal> Original_creditlimit, global::System.String Original_discounttype, global::System.Nullable<bool> Original_ok2charge, global::System.Nullable<bool> Original_shownotes, global::System.Nullable<bool> Original_emailnotify, global::System.String Original_emailhome, global::System.Nullable<bool> Original_ehomeok, global::System.String Original_emailwork, global::System.Nullable<bool> Original_eworkok, global::System.String Original_custstorenum, global::System.String Original_driverslicnum, global::System.String Original_notes)
		{ global::System.Data.Common.DbCommand command = this.Adapter.UpdateCommand;
			// Guid is a value type and cannot be null, so slot 0 is always assigned without a
			// check. An all-zero Guid is passed through like any other value.
			command.Parameters[0].Value = ((global::System.Guid)(CustID));
			// Required string: a null value throws ArgumentNullException before the command runs.
			// By this point slot 0 has already been written on the shared command, and that value
			// stays there after the throw. An empty string is not null, so it is accepted and sent
			// as-is.
			if ((custfirstname == null)) { throw new global::System.ArgumentNullException("custfirstname"); };
			// The cast to String only restates the parameter's type. The reference is stored in
			// the parameter value without any trimming or length check in this method.
			command.Parameters[1].Value = ((global::System.String)(custfirstname));
			// Second required string, with the same rule as the first name. If it is null, slots 0
			// and 1 keep the values just assigned when the exception is thrown.
			if ((custlastname == null)) { throw new global::System.ArgumentNullException("custlastname"); };
			command.Parameters[2].Value = ((global::System.String)(custlastname));
			// Optional string: null is sent as DBNull.Value so the column is written as NULL. For
			// example, othername = null gives slot 3 the value DBNull, and othername = "" gives
			// slot 3 the empty string.
			if ((othername == null)) { command.Parameters[3].Value = global::System.DBNull.Value; } else { command.Parameters[3].Value = ((global::System.String)(othername)); };
			// Nullable bool: only a missing value becomes DBNull, so false and null stay distinct.
			// For example, isbusiness = false gives slot 4 the value false, and isbusiness = null
			// gives slot 4 the value DBNull.
			if ((isbusiness.HasValue == true)) { command.Parameters[4].Value = ((bool)(isbusiness.Value)); } else { command.Parameters[4].Value = global::System.DBNull.Value; };
			if ((custphonearea == null)) { command.Parameters[5].Value = global::System.DBNull.Value; } else { command.Parameters[5].Value = ((global::System.String)(custphonearea)); };
			// custphone is the third and last required new value. A null here throws after slots 0
			// to 5 have been written.
			if ((custphone == null)) { throw new global::System.ArgumentNullException("custphone"); };
			command.Parameters[6].Value = ((global::System.String)(custphone));
			// Slots 7 to 12 take the first address block and slots 13 to 18 take the second. All
			// twelve are optional strings that follow the same null-to-DBNull rule. No value is
			// checked for format here.
			if ((baddr1 == null)) { command.Parameters[7].Value = global::System.DBNull.Value; } else { command.Parameters[7].Value = ((global::System.String)(baddr1)); };
			if ((baddr2 == null)) { command.Parameters[8].Value = global::System.DBNull.Value; } else { command.Parameters[8].Value = ((global::System.String)(baddr2)); };
			if ((bcity == null)) { command.Parameters[9].Value = global::System.DBNull.Value; } else { command.Parameters[9].Value = ((global::System.String)(bcity)); };
			if ((bstate == null)) { command.Parameters[10].Value = global::System.DBNull.Value; } else { command.Parameters[10].Value = ((global::System.String)(bstate)); };
			if ((bzip == null)) { command.Parameters[11].Value = global::System.DBNull.Value; } else { command.Parameters[11].Value = ((global::System.String)(bzip)); };
			if ((bcountry == null)) { command.Parameters[12].Value = global::System.DBNull.Value; } else { command.Parameters[12].Value = ((global::System.String)(bcountry)); };
			// The second address block starts at slot 13. Its values are independent of the first
			// block, so copying one block into the other is left to the caller.
			if ((saddr1 == null)) { command.Parameters[13].Value = global::System.DBNull.Value; } else { command.Parameters[13].Value = ((global::System.String)(saddr1)); };
			if ((saddr2 == null)) { command.Parameters[14].Value = global::System.DBNull.Value; } else { command.Parameters[14].Value = ((global::System.String)(saddr2)); };
			if ((scity == null)) { command.Parameters[15].Value = global::System.DBNull.Value; } else { command.Parameters[15].Value = ((global::System.String)(scity)); };
			if ((sstate == null)) { command.Parameters[16].Value = global::System.DBNull.Value; } else { command.Parameters[16].Value = ((global::System.String)(sstate)); };
			if ((szip == null)) { command.Parameters[17].Value = global::System.DBNull.Value; } else { command.Parameters[17].Value = ((global::System.String)(szip)); };
			if ((scountry == null)) { command.Parameters[18].Value = global::System.DBNull.Value; } else { command.Parameters[18].Value = ((global::System.String)(scountry)); };
			// Slots 19 to 28 continue as optional strings in a fixed order. Moving a parameter in
			// the command without updating these indexes would write a value into the wrong column
			// without any error from this method.
			if ((altphone == null)) { command.Parameters[19].Value = global::System.DBNull.Value; } else { command.Parameters[19].Value = ((global::System.String)(altphone)); };
			if ((workphone == null)) { command.Parameters[20].Value = global::System.DBNull.Value; } else { command.Parameters[20].Value = ((global::System.String)(workphone)); };
			if ((taxidnum == null)) { command.Parameters[21].Value = global::System.DBNull.Value; } else { command.Parameters[21].Value = ((global::System.String)(taxidnum)); };
			if ((terms == null)) { command.Parameters[22].Value = global::System.DBNull.Value; } else { command.Parameters[22].Value = ((global::System.String)(terms)); };
			if ((preferredpaymethod == null)) { command.Parameters[23].Value = global::System.DBNull.Value; } else { command.Parameters[23].Value = ((global::System.String)(preferredpaymethod)); };
			if ((employer == null)) { command.Parameters[24].Value = global::System.DBNull.Value; } else { command.Parameters[24].Value = ((global::System.String)(employer)); };
			// Card and identity related strings are forwarded verbatim, with no masking or
			// validation in this method. Whatever the caller passes is what the command receives.
			if ((ccardnum == null)) { command.Parameters[25].Value = global::System.DBNull.Value; } else { command.Parameters[25].Value = ((global::System.String)(ccardnum)); };
			if ((ccardtype == null)) { command.Parameters[26].Value = global::System.DBNull.Value; } else { command.Parameters[26].Value = ((global::System.String)(ccardtype)); };
			if ((ccardexpire == null)) { command.Parameters[27].Value = global::System.DBNull.Value; } else { command.Parameters[27].Value = ((global::System.String)(ccardexpire)); };
			if ((empidsignup == null)) { command.Parameters[28].Value = global::System.DBNull.Value; } else { command.Parameters[28].Value = ((global::System.String)(empidsignup)); };
			// Nullable DateTime: only a value that is present reaches slot 29. DateTime.MinValue
			// is a real value, not a missing one, so it is sent unchanged rather than as DBNull.
			if ((firstvisit.HasValue == true)) { command.Parameters[29].Value = ((global::System.DateTime)(firstvisit.Value)); } else { command.Parameters[29].Value = global::System.DBNull.Value; };
			if ((empidedit == null)) { command.Parameters[30].Value = global::System.DBNull.Value; } else { command.Parameters[30].Value = ((global::System.String)(empidedit)); };
			// ssn is an optional string handled like the others: null becomes DBNull, and any
			// other string is sent as given.
			if ((ssn == null)) { command.Parameters[31].Value = global::System.DBNull.Value; } else { command.Parameters[31].Value = ((global::System.String)(ssn)); };
			// birthdate follows the same nullable DateTime rule and goes to slot 32.
			if ((birthdate.HasValue == true)) { command.Parameters[32].Value = ((global::System.DateTime)(birthdate.Value)); } else { command.Parameters[32].Value = global::System.DBNull.Value; };
			// Slots 33 to 36 are four nullable flags. Each one maps false to false, true to true
			// and null to DBNull.
			if ((alertflag.HasValue == true)) { command.Parameters[33].Value = ((bool)(alertflag.Value)); } else { command.Parameters[33].Value = global::System.DBNull.Value; };
			if ((accountok.HasValue == true)) { command.Parameters[34].Value = ((bool)(accountok.Value)); } else { command.Parameters[34].Value = global::System.DBNull.Value; };
			if ((printinvoices.HasValue == true)) { command.Parameters[35].Value = ((bool)(printinvoices.Value)); } else { command.Parameters[35].Value = global::System.DBNull.Value; };
			if ((financecharge.HasValue == true)) { command.Parameters[36].Value = ((bool)(financecharge.Value)); } else { command.Parameters[36].Value = global::System.DBNull.Value; };
			// paytype is an optional string in slot 37. It sits between the flag group above and
			// the byte slot below.
			if ((paytype == null)) { command.Parameters[37].Value = global::System.DBNull.Value; } else { command.Parameters[37].Value = ((global::System.String)(paytype)); };
			// Nullable byte, so any present value is already limited to 0 to 255 by its type. For
			// example, tablenum = 0 sends 0, while null sends DBNull.
			if ((tablenum.HasValue == true)) { command.Parameters[38].Value = ((byte)(tablenum.Value)); } else { command.Parameters[38].Value = global::System.DBNull.Value; };
			// Slots 39 to 41 hold three more nullable flags, each with the same false, true or
			// null mapping.
			if ((callflag.HasValue == true)) { command.Parameters[39].Value = ((bool)(callflag.Value)); } else { command.Parameters[39].Value = global::System.DBNull.Value; };
			if ((longdist.HasValue == true)) { command.Parameters[40].Value = ((bool)(longdist.Value)); } else { command.Parameters[40].Value = global::System.DBNull.Value; };
			if ((taxable.HasValue == true)) { command.Parameters[41].Value = ((bool)(taxable.Value)); } else { command.Parameters[41].Value = global::System.DBNull.Value; };
			if ((starch == null)) { command.Parameters[42].Value = global::System.DBNull.Value; } else { command.Parameters[42].Value = ((global::System.String)(starch)); };
			if ((finish == null)) { command.Parameters[43].Value = global::System.DBNull.Value; } else { command.Parameters[43].Value = ((global::System.String)(finish)); };
			// isVIP in slot 44 follows the same nullable bool mapping as the other flags.
			if ((isVIP.HasValue == true)) { command.Parameters[44].Value = ((bool)(isVIP.Value)); } else { command.Parameters[44].Value = global::System.DBNull.Value; };
			if ((referredbycusid == null)) { command.Parameters[45].Value = global::System.DBNull.Value; } else { command.Parameters[45].Value = ((global::System.String)(referredbycusid)); };
			if ((rewardsnum == null)) { command.Parameters[46].Value = global::System.DBNull.Value; } else { command.Parameters[46].Value = ((global::System.String)(rewardsnum)); };
			// rewardspassw is forwarded as plain text in slot 47. Nothing in this method
			// transforms or hashes it.
			if ((rewardspassw == null)) { command.Parameters[47].Value = global::System.DBNull.Value; } else { command.Parameters[47].Value = ((global::System.String)(rewardspassw)); };
			// Nullable decimal: zero is a real value and is sent as 0, and only null becomes
			// DBNull. For example, frequentcredit = 0m gives slot 48 the value 0, and
			// frequentcredit = null gives slot 48 the value DBNull.
			if ((frequentcredit.HasValue == true)) { command.Parameters[48].Value = ((decimal)(frequentcredit.Value)); } else { command.Parameters[48].Value = global::System.DBNull.Value; };
			// creditlimit uses the same decimal rule in slot 49. A negative value is not rejected
			// here.
			if ((creditlimit.HasValue == true)) { command.Parameters[49].Value = ((decimal)(creditlimit.Value)); } else { command.Parameters[49].Value = global::System.DBNull.Value; };
			if ((discounttype == null)) { command.Parameters[50].Value = global::System.DBNull.Value; } else { command.Parameters[50].Value = ((global::System.String)(discounttype)); };
			// Slots 51 to 53 hold three nullable flags with the usual false, true or null mapping.
			if ((ok2charge.HasValue == true)) { command.Parameters[51].Value = ((bool)(ok2charge.Value)); } else { command.Parameters[51].Value = global::System.DBNull.Value; };
			if ((shownotes.HasValue == true)) { command.Parameters[52].Value = ((bool)(shownotes.Value)); } else { command.Parameters[52].Value = global::System.DBNull.Value; };
			if ((emailnotify.HasValue == true)) { command.Parameters[53].Value = ((bool)(emailnotify.Value)); } else { command.Parameters[53].Value = global::System.DBNull.Value; };
			// Each of the two email strings in slots 54 and 56 is followed by its own nullable
			// flag in slots 55 and 57. The string and its flag are set independently, so a null
			// email can be paired with a true flag.
			if ((emailhome == null)) { command.Parameters[54].Value = global::System.DBNull.Value; } else { command.Parameters[54].Value = ((global::System.String)(emailhome)); };
			if ((ehomeok.HasValue == true)) { command.Parameters[55].Value = ((bool)(ehomeok.Value)); } else { command.Parameters[55].Value = global::System.DBNull.Value; };
			if ((emailwork == null)) { command.Parameters[56].Value = global::System.DBNull.Value; } else { command.Parameters[56].Value = ((global::System.String)(emailwork)); };
			if ((eworkok.HasValue == true)) { command.Parameters[57].Value = ((bool)(eworkok.Value)); } else { command.Parameters[57].Value = global::System.DBNull.Value; };
			// Slots 58 to 60 are the last optional text values.
			if ((custstorenum == null)) { command.Parameters[58].Value = global::System.DBNull.Value; } else { command.Parameters[58].Value = ((global::System.String)(custstorenum)); };
			if ((driverslicnum == null)) { command.Parameters[59].Value = global::System.DBNull.Value; } else { command.Parameters[59].Value = ((global::System.String)(driverslicnum)); };
			if ((notes == null)) { command.Parameters[60].Value = global::System.DBNull.Value; } else { command.Parameters[60].Value = ((global::System.String)(notes)); };
			// The byte array reference goes into slot 61, the last new-value slot. No original
			// value is taken for custpicture, so it has no slot among the originals.
			if ((custpicture == null)) { command.Parameters[61].Value = global::System.DBNull.Value; } else { command.Parameters[61].Value = ((global::System.Byte[])(custpicture)); };
			// The original-value section starts here at slot 62. Original_CustID is a Guid, so it
			// cannot be null and is always set, even when it differs from CustID in slot 0.
			command.Parameters[62].Value = ((global::System.Guid)(Original_CustID));
			// Original_cusnum has no matching new-value argument, so the method sends a number for
			// this column only as an original value in slot 63. Because it is a plain Int32, it is
			// always assigned.
			command.Parameters[63].Value = ((global::System.Int32)(Original_cusnum));
			// A required original takes a single slot with no null-flag partner. A null here
			// throws after slots 0 to 63 are filled.
			if ((Original_custfirstname == null)) { throw new global::System.ArgumentNullException("Original_custfirstname"); };
			command.Parameters[64].Value = ((global::System.String)(Original_custfirstname));
			// Original_custlastname is the second required original and sits in slot 65.
			if ((Original_custlastname == null)) { throw new global::System.ArgumentNullException("Original_custlastname"); };
			command.Parameters[65].Value = ((global::System.String)(Original_custlastname));
			// From here, each nullable original uses two slots: a flag, then the value. A null
			// original sends flag 1 with DBNull, and a present one sends flag 0 with the value.
			// For example, Original_othername = null gives slot 66 = 1 and slot 67 = DBNull, and
			// "Lee" gives slot 66 = 0 and slot 67 = "Lee".
			if ((Original_othername == null)) { command.Parameters[66].Value = ((object)(1)); command.Parameters[67].Value = global::System.DBNull.Value; } else { command.Parameters[66].Value = ((object)(0)); command.Parameters[67].Value = ((global::System.String)(Original_othername)); };
			// For nullable struct originals the branches are written with the has-value case
			// first, but the encoding is unchanged: a present value sends flag 0 and the value.
			// For example, Original_isbusiness = false gives slot 68 = 0 and slot 69 = false, and
			// null gives slot 68 = 1 and slot 69 = DBNull.
			if ((Original_isbusiness.HasValue == true)) { command.Parameters[68].Value = ((object)(0)); command.Parameters[69].Value = ((bool)(Original_isbusiness.Value)); } else { command.Parameters[68].Value = ((object)(1)); command.Parameters[69].Value = global::System.DBNull.Value; };
			// Original_custphonearea takes slots 70 and 71. It is the last pair before the single
			// required slot for custphone.
			if ((Original_custphonearea == null)) { command.Parameters[70].Value = ((object)(1)); command.Parameters[71].Value = global::System.DBNull.Value; } else { command.Parameters[70].Value = ((object)(0)); command.Parameters[71].Value = ((global::System.String)(Original_custphonearea)); };
			// Original_custphone is required and takes only slot 72, so the pair pattern resumes
			// one slot later. Original_baddr1 therefore lands on slots 73 and 74, not 72 and 73.
			if ((Original_custphone == null)) { throw new global::System.ArgumentNullException("Original_custphone"); };
			command.Parameters[72].Value = ((global::System.String)(Original_custphone));
			// From slot 73 on, every original is a two-slot pair. The flag of the k-th remaining
			// column sits at 73 + 2k, and its value sits one slot after. For example,
			// Original_bcity is k = 2, so its slots are 77 and 78.
			if ((Original_baddr1 == null)) { command.Parameters[73].Value = ((object)(1)); command.Parameters[74].Value = global::System.DBNull.Value; } else { command.Parameters[73].Value = ((object)(0)); command.Parameters[74].Value = ((global::System.String)(Original_baddr1)); };
			if ((Original_baddr2 == null)) { command.Parameters[75].Value = ((object)(1)); command.Parameters[76].Value = global::System.DBNull.Value; } else { command.Parameters[75].Value = ((object)(0)); command.Parameters[76].Value = ((global::System.String)(Original_baddr2)); };
			if ((Original_bcity == null)) { command.Parameters[77].Value = ((object)(1)); command.Parameters[78].Value = global::System.DBNull.Value; } else { command.Parameters[77].Value = ((object)(0)); command.Parameters[78].Value = ((global::System.String)(Original_bcity)); };
			if ((Original_bstate == null)) { command.Parameters[79].Value = ((object)(1)); command.Parameters[80].Value = global::System.DBNull.Value; } else { command.Parameters[79].Value = ((object)(0)); command.Parameters[80].Value = ((global::System.String)(Original_bstate)); };
			if ((Original_bzip == null)) { command.Parameters[81].Value = ((object)(1)); command.Parameters[82].Value = global::System.DBNull.Value; } else { command.Parameters[81].Value = ((object)(0)); command.Parameters[82].Value = ((global::System.String)(Original_bzip)); };
			if ((Original_bcountry == null)) { command.Parameters[83].Value = ((object)(1)); command.Parameters[84].Value = global::System.DBNull.Value; } else { command.Parameters[83].Value = ((object)(0)); command.Parameters[84].Value = ((global::System.String)(Original_bcountry)); };
			// The second address block originals occupy slots 85 to 96, with six pairs in the same
			// column order as the new values in slots 13 to 18.
			if ((Original_saddr1 == null)) { command.Parameters[85].Value = ((object)(1)); command.Parameters[86].Value = global::System.DBNull.Value; } else { command.Parameters[85].Value = ((object)(0)); command.Parameters[86].Value = ((global::System.String)(Original_saddr1)); };
			if ((Original_saddr2 == null)) { command.Parameters[87].Value = ((object)(1)); command.Parameters[88].Value = global::System.DBNull.Value; } else { command.Parameters[87].Value = ((object)(0)); command.Parameters[88].Value = ((global::System.String)(Original_saddr2)); };
			if ((Original_scity == null)) { command.Parameters[89].Value = ((object)(1)); command.Parameters[90].Value = global::System.DBNull.Value; } else { command.Parameters[89].Value = ((object)(0)); command.Parameters[90].Value = ((global::System.String)(Original_scity)); };
			if ((Original_sstate == null)) { command.Parameters[91].Value = ((object)(1)); command.Parameters[92].Value = global::System.DBNull.Value; } else { command.Parameters[91].Value = ((object)(0)); command.Parameters[92].Value = ((global::System.String)(Original_sstate)); };
			if ((Original_szip == null)) { command.Parameters[93].Value = ((object)(1)); command.Parameters[94].Value = global::System.DBNull.Value; } else { command.Parameters[93].Value = ((object)(0)); command.Parameters[94].Value = ((global::System.String)(Original_szip)); };
			if ((Original_scountry == null)) { command.Parameters[95].Value = ((object)(1)); command.Parameters[96].Value = global::System.DBNull.Value; } else { command.Parameters[95].Value = ((object)(0)); command.Parameters[96].Value = ((global::System.String)(Original_scountry)); };
			// Original_altphone continues the pairs at slots 97 and 98. Crossing slot 100 does not
			// change the pattern.
			if ((Original_altphone == null)) { command.Parameters[97].Value = ((object)(1)); command.Parameters[98].Value = global::System.DBNull.Value; } else { command.Parameters[97].Value = ((object)(0)); command.Parameters[98].Value = ((global::System.String)(Original_altphone)); };
			if ((Original_workphone == null)) { command.Parameters[99].Value = ((object)(1)); command.Parameters[100].Value = global::System.DBNull.Value; } else { command.Parameters[99].Value = ((object)(0)); command.Parameters[100].Value = ((global::System.String)(Original_workphone)); };
			if ((Original_taxidnum == null)) { command.Parameters[101].Value = ((object)(1)); command.Parameters[102].Value = global::System.DBNull.Value; } else { command.Parameters[101].Value = ((object)(0)); command.Parameters[102].Value = ((global::System.String)(Original_taxidnum)); };
			if ((Original_terms == null)) { command.Parameters[103].Value = ((object)(1)); command.Parameters[104].Value = global::System.DBNull.Value; } else { command.Parameters[103].Value = ((object)(0)); command.Parameters[104].Value = ((global::System.String)(Original_terms)); };
			if ((Original_preferredpaymethod == null)) { command.Parameters[105].Value = ((object)(1)); command.Parameters[106].Value = global::System.DBNull.Value; } else { command.Parameters[105].Value = ((object)(0)); command.Parameters[106].Value = ((global::System.String)(Original_preferredpaymethod)); };
			if ((Original_employer == null)) { command.Parameters[107].Value = ((object)(1)); command.Parameters[108].Value = global::System.DBNull.Value; } else { command.Parameters[107].Value = ((object)(0)); command.Parameters[108].Value = ((global::System.String)(Original_employer)); };
			// The card-related originals take slots 109 to 114. Each one is compared as given,
			// with no reformatting in this method.
			if ((Original_ccardnum == null)) { command.Parameters[109].Value = ((object)(1)); command.Parameters[110].Value = global::System.DBNull.Value; } else { command.Parameters[109].Value = ((object)(0)); command.Parameters[110].Value = ((global::System.String)(Original_ccardnum)); };
			if ((Original_ccardtype == null)) { command.Parameters[111].Value = ((object)(1)); command.Parameters[112].Value = global::System.DBNull.Value; } else { command.Parameters[111].Value = ((object)(0)); command.Parameters[112].Value = ((global::System.String)(Original_ccardtype)); };
			if ((Original_ccardexpire == null)) { command.Parameters[113].Value = ((object)(1)); command.Parameters[114].Value = global::System.DBNull.Value; } else { command.Parameters[113].Value = ((object)(0)); command.Parameters[114].Value = ((global::System.String)(Original_ccardexpire)); };
			if ((Original_empidsignup == null)) { command.Parameters[115].Value = ((object)(1)); command.Parameters[116].Value = global::System.DBNull.Value; } else { command.Parameters[115].Value = ((object)(0)); command.Parameters[116].Value = ((global::System.String)(Original_empidsignup)); };
			// For a date original, flag 0 pairs with the DateTime and flag 1 pairs with DBNull.
			// Sending a present date with flag 1 is not possible from this code.
			if ((Original_firstvisit.HasValue == true)) { command.Parameters[117].Value = ((object)(0)); command.Parameters[118].Value = ((global::System.DateTime)(Original_firstvisit.Value)); } else { command.Parameters[117].Value = ((object)(1)); command.Parameters[118].Value = global::System.DBNull.Value; };
			if ((Original_empidedit == null)) { command.Parameters[119].Value = ((object)(1)); command.Parameters[120].Value = global::System.DBNull.Value; } else { command.Parameters[119].Value = ((object)(0)); command.Parameters[120].Value = ((global::System.String)(Original_empidedit)); };
			// Original_ssn uses slots 121 and 122 and follows the same string pair rule.
			if ((Original_ssn == null)) { command.Parameters[121].Value = ((object)(1)); command.Parameters[122].Value = global::System.DBNull.Value; } else { command.Parameters[121].Value = ((object)(0)); command.Parameters[122].Value = ((global::System.String)(Original_ssn)); };
			// Original_birthdate is the second date pair and uses slots 123 and 124.
			if ((Original_birthdate.HasValue == true)) { command.Parameters[123].Value = ((object)(0)); command.Parameters[124].Value = ((global::System.DateTime)(Original_birthdate.Value)); } else { command.Parameters[123].Value = ((object)(1)); command.Parameters[124].Value = global::System.DBNull.Value; };
			// Slots 125 to 132 hold four nullable bool originals. Each one sends an explicit false
			// with flag 0 rather than treating false as missing.
			if ((Original_alertflag.HasValue == true)) { command.Parameters[125].Value = ((object)(0)); command.Parameters[126].Value = ((bool)(Original_alertflag.Value)); } else { command.Parameters[125].Value = ((object)(1)); command.Parameters[126].Value = global::System.DBNull.Value; };
			if ((Original_accountok.HasValue == true)) { command.Parameters[127].Value = ((object)(0)); command.Parameters[128].Value = ((bool)(Original_accountok.Value)); } else { command.Parameters[127].Value = ((object)(1)); command.Parameters[128].Value = global::System.DBNull.Value; };
			if ((Original_printinvoices.HasValue == true)) { command.Parameters[129].Value = ((object)(0)); command.Parameters[130].Value = ((bool)(Original_printinvoices.Value)); } else { command.Parameters[129].Value = ((object)(1)); command.Parameters[130].Value = global::System.DBNull.Value; };
			if ((Original_financecharge.HasValue == true)) { command.Parameters[131].Value = ((object)(0)); command.Parameters[132].Value = ((bool)(Original_financecharge.Value)); } else { command.Parameters[131].Value = ((object)(1)); command.Parameters[132].Value = global::System.DBNull.Value; };
			// Original_paytype is a string pair in slots 133 and 134.
			if ((Original_paytype == null)) { command.Parameters[133].Value = ((object)(1)); command.Parameters[134].Value = global::System.DBNull.Value; } else { command.Parameters[133].Value = ((object)(0)); command.Parameters[134].Value = ((global::System.String)(Original_paytype)); };
			// The byte original uses slots 135 and 136. For example, Original_tablenum = 0 gives
			// slot 135 = 0 and slot 136 = 0, while null gives slot 135 = 1 and slot 136 = DBNull.
			if ((Original_tablenum.HasValue == true)) { command.Parameters[135].Value = ((object)(0)); command.Parameters[136].Value = ((byte)(Original_tablenum.Value)); } else { command.Parameters[135].Value = ((object)(1)); command.Parameters[136].Value = global::System.DBNull.Value; };
			if ((Original_callflag.HasValue == true)) { command.Parameters[137].Value = ((object)(0)); command.Parameters[138].Value = ((bool)(Original_callflag.Value)); } else { command.Parameters[137].Value = ((object)(1)); command.Parameters[138].Value = global::System.DBNull.Value; };
			if ((Original_longdist.HasValue == true)) { command.Parameters[139].Value = ((object)(0)); command.Parameters[140].Value = ((bool)(Original_longdist.Value)); } else { command.Parameters[139].Value = ((object)(1)); command.Parameters[140].Value = global::System.DBNull.Value; };
			if ((Original_taxable.HasValue == true)) { command.Parameters[141].Value = ((object)(0)); command.Parameters[142].Value = ((bool)(Original_taxable.Value)); } else { command.Parameters[141].Value = ((object)(1)); command.Parameters[142].Value = global::System.DBNull.Value; };
			// Original_starch and Original_finish are adjacent string pairs in slots 143 to 146.
			if ((Original_starch == null)) { command.Parameters[143].Value = ((object)(1)); command.Parameters[144].Value = global::System.DBNull.Value; } else { command.Parameters[143].Value = ((object)(0)); command.Parameters[144].Value = ((global::System.String)(Original_starch)); };
			if ((Original_finish == null)) { command.Parameters[145].Value = ((object)(1)); command.Parameters[146].Value = global::System.DBNull.Value; } else { command.Parameters[145].Value = ((object)(0)); command.Parameters[146].Value = ((global::System.String)(Original_finish)); };
			if ((Original_isVIP.HasValue == true)) { command.Parameters[147].Value = ((object)(0)); command.Parameters[148].Value = ((bool)(Original_isVIP.Value)); } else { command.Parameters[147].Value = ((object)(1)); command.Parameters[148].Value = global::System.DBNull.Value; };
			// Original_referredbycusid is kept as a string on both the new and original sides. It
			// is not converted to a number here.
			if ((Original_referredbycusid == null)) { command.Parameters[149].Value = ((object)(1)); command.Parameters[150].Value = global::System.DBNull.Value; } else { command.Parameters[149].Value = ((object)(0)); command.Parameters[150].Value = ((global::System.String)(Original_referredbycusid)); };
			if ((Original_rewardsnum == null)) { command.Parameters[151].Value = ((object)(1)); command.Parameters[152].Value = global::System.DBNull.Value; } else { command.Parameters[151].Value = ((object)(0)); command.Parameters[152].Value = ((global::System.String)(Original_rewardsnum)); };
			if ((Original_rewardspassw == null)) { command.Parameters[153].Value = ((object)(1)); command.Parameters[154].Value = global::System.DBNull.Value; } else { command.Parameters[153].Value = ((object)(0)); command.Parameters[154].Value = ((global::System.String)(Original_rewardspassw)); };
			// Decimal originals sit in slots 155 to 158. For example, Original_creditlimit = 0m
			// gives slot 157 = 0 and slot 158 = 0, which is different from null.
			if ((Original_frequentcredit.HasValue == true)) { command.Parameters[155].Value = ((object)(0)); command.Parameters[156].Value = ((decimal)(Original_frequentcredit.Value)); } else { command.Parameters[155].Value = ((object)(1)); command.Parameters[156].Value = global::System.DBNull.Value; };
			if ((Original_creditlimit.HasValue == true)) { command.Parameters[157].Value = ((object)(0)); command.Parameters[158].Value = ((decimal)(Original_creditlimit.Value)); } else { command.Parameters[157].Value = ((object)(1)); command.Parameters[158].Value = global::System.DBNull.Value; };
			// Original_discounttype uses slots 159 and 160 and follows the same string pair rule.
			if ((Original_discounttype == null)) { command.Parameters[159].Value = ((object)(1)); command.Parameters[160].Value = global::System.DBNull.Value; } else { command.Parameters[159].Value = ((object)(0)); command.Parameters[160].Value = ((global::System.String)(Original_discounttype)); };
			if ((Original_ok2charge.HasValue == true)) { command.Parameters[161].Value = ((object)(0)); command.Parameters[162].Value = ((bool)(Original_ok2charge.Value)); } else { command.Parameters[161].Value = ((object)(1)); command.Parameters[162].Value = global::System.DBNull.Value; };
			if ((Original_shownotes.HasValue == true)) { command.Parameters[163].Value = ((object)(0)); command.Parameters[164].Value = ((bool)(Original_shownotes.Value)); } else { command.Parameters[163].Value = ((object)(1)); command.Parameters[164].Value = global::System.DBNull.Value; };
			if ((Original_emailnotify.HasValue == true)) { command.Parameters[165].Value = ((object)(0)); command.Parameters[166].Value = ((bool)(Original_emailnotify.Value)); } else { command.Parameters[165].Value = ((object)(1)); command.Parameters[166].Value = global::System.DBNull.Value; };
			// The email originals and their flags repeat the new-value order, as slots 167 to 174.
			if ((Original_emailhome == null)) { command.Parameters[167].Value = ((object)(1)); command.Parameters[168].Value = global::System.DBNull.Value; } else { command.Parameters[167].Value = ((object)(0)); command.Parameters[168].Value = ((global::System.String)(Original_emailhome)); };
			if ((Original_ehomeok.HasValue == true)) { command.Parameters[169].Value = ((object)(0)); command.Parameters[170].Value = ((bool)(Original_ehomeok.Value)); } else { command.Parameters[169].Value = ((object)(1)); command.Parameters[170].Value = global::System.DBNull.Value; };
			if ((Original_emailwork == null)) { command.Parameters[171].Value = ((object)(1)); command.Parameters[172].Value = global::System.DBNull.Value; } else { command.Parameters[171].Value = ((object)(0)); command.Parameters[172].Value = ((global::System.String)(Original_emailwork)); };
			if ((Original_eworkok.HasValue == true)) { command.Parameters[173].Value = ((object)(0)); command.Parameters[174].Value = ((bool)(Original_eworkok.Value)); } else { command.Parameters[173].Value = ((object)(1)); command.Parameters[174].Value = global::System.DBNull.Value; };
			// The last three string pairs fill slots 175 to 180.
			if ((Original_custstorenum == null)) { command.Parameters[175].Value = ((object)(1)); command.Parameters[176].Value = global::System.DBNull.Value; } else { command.Parameters[175].Value = ((object)(0)); command.Parameters[176].Value = ((global::System.String)(Original_custstorenum)); };
			if ((Original_driverslicnum == null)) { command.Parameters[177].Value = ((object)(1)); command.Parameters[178].Value = global::System.DBNull.Value; } else { command.Parameters[177].Value = ((object)(0)); command.Parameters[178].Value = ((global::System.String)(Original_driverslicnum)); };
			// Original_notes is the final pair in slots 179 and 180. The command must therefore
			// hold at least 181 parameters, or the assignments to the higher indexes will fail.
			if ((Original_notes == null)) { command.Parameters[179].Value = ((object)(1)); command.Parameters[180].Value = global::System.DBNull.Value; } else { command.Parameters[179].Value = ((object)(0)); command.Parameters[180].Value = ((global::System.String)(Original_notes)); };
			// The connection state is recorded before anything is opened, so the finally block can
			// restore it. Reading it after the Open call would always see Open.
			global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
			// The state is tested with a bitwise AND on the Open flag, so a connection reported as
			// Open is reused without a second Open call. Any other state leads to an Open call
			// here.
			if (((command.Connection.State & global::System.Data.ConnectionState.Open) != global::System.Data.ConnectionState.Open)) { command.Connection.Open(); };
			// ExecuteNonQuery returns the number of affected rows as the driver reports it, and
			// that number is returned unchanged. Whether the original values found a matching row
			// can only be read from this count by the caller. No exception is raised for a zero
			// result. The finally clause closes the connection only when the recorded state was
			// exactly Closed, and it does so even when the command throws.
			try { int returnValue = command.ExecuteNonQuery();
				return returnValue; }
			finally { if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) { command.Connection.Close(); } }; }
	}
}
