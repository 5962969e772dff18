/*
 * Declares field-type codes and a support class whose two nested record classes hold customer data
 * as fixed-length byte arrays, single flag bytes and doubles. The support class keeps a length
 * counter per instance and its own CVersion instance. Its return code and done flag are static
 * fields shared by all instances. The nested classes carry no behavior, so callers fill and read
 * their fields directly.
 */
using System;
using System.Windows.Forms;

namespace ConvertCALDELIX
{
	/// <summary>
	/// Numbering starts at 1, so CZ_BOOLEAN is 2 and CZ_STRING is 7. The default value 0 of a
	/// FIELDTYPES variable therefore matches no named member.
	/// </summary>
	public enum FIELDTYPES 
	{
		CZ_BLANK = 1,
		CZ_BOOLEAN,
		CZ_DATE,
		CZ_NUMERIC,
		CZ_LONG,
		CZ_SHORT,
		CZ_STRING,
	}


	///*********************************************************************************
	/// <summary>
	/// Summary		General library used to support my data conversion with BTRieve data fields
	/// </summary>
	///*********************************************************************************
	public class CALDELIXSupport
	{
		// BTRieve stuff 
		int m_nLength = 0; 
		/// <summary>
		/// Static, so every CALDELIXSupport instance shares this return code and overwrites the others'
		/// result.
		/// </summary>
		private static int m_nRetVal = 0;			
		/// <summary>
		/// Also static, so a flag set through one instance is seen through every other instance.
		/// </summary>
		private static Boolean m_bDone = false;
		
		// Utility stuff 
		CVersion utils = new CVersion();
		
		/// <summary>
		/// Each instance allocates its fixed-size arrays at construction. Because this is a class,
		/// assigning one variable to another shares the same object and arrays rather than copying
		/// them.
		/// </summary>
		public class structAltData
		{
			public Byte f2220_altphone;
			public Byte f2220_workphone;
			public Byte f2220_terms;
			public Byte f2220_preferredpaymethod;
			public Byte f2220_employer;
			
			/// <summary>
			/// Card fields are 20 bytes each here, while stru2220 gives the card number 48 bytes
			/// and type and expiry 8 bytes each. Same-named fields in the two classes therefore do
			/// not have equal lengths.
			/// </summary>
			public Byte[] d2220_ccardnum = new Byte[20]; 
			public Byte[] d2220_ccardtype = new Byte[20];
			public Byte[] d2220_ccardexpire = new Byte[20];
			public Byte[] d2220_empidsignup = new Byte[4];

			/// <summary>
			/// The first visit is held twice: as this Int32 and as the 4-byte l2220_firstvisit
			/// array below. Nothing in this class keeps the two in step.
			/// </summary>
			public Int32 l2220firstvisit;

			public Byte[] d2220_empidedit = new Byte[4];			
			/// <summary>
			/// Notes take 512 bytes here against 256 in stru2220, and the picture buffer below is
			/// likewise 256 bytes against 192.
			/// </summary>
			public Byte[] d2220_notes = new Byte[512];
			public Byte[] d2220_custpicture = new Byte[256];

			public Byte f2220_driverslicnum;
			public Byte f2220_custstorenum;
			public Byte f2220_eworkok;
			public Byte f2220_emailwork;
			public Byte f2220_ehomeok;
			public Byte f2220_emailhome;
			public Byte f2220_emailnotify;
			public Byte f2220_shownotes;
			public Byte f2220_ok2charge;		
			public Byte f2220_discounttype;

			public Double d2220_creditlimit;
			public Double d2220_frequentcredit;
			
			public Byte[] d2220_rewardspassw = new Byte[8];
			public Byte[] d2220_rewardsnum = new Byte[16];
			public Byte[] d2220_referredbycusid = new Byte[16];
			
			public Byte f2220_isVIP;
			public Byte f2220_binary123;
			public Byte f2220_finish;
			public Byte f2220_starch;
			public Byte f2220_taxable;
			public Byte f2220_longdist;
			public Byte f2220_callflag;
			public Byte f2220_tablenum;
			public Byte f2220_paytype;
			public Byte f2220_financecharge;

			public Byte[] l2220_birthdate = new Byte[4];
			public Byte[] d2220_ssn = new Byte[12]; 

			public Byte[] l2220_firstvisit = new Byte[4];

			public Byte[] d2220_employer = new Byte[48];
			public Byte[] d2220_preferredpaymethod = new Byte[40];
			public Byte[] d2220_terms = new Byte[12];
			public Byte[] d2220_taxidnum = new Byte[20];
			public Byte[] d2220_workphone = new Byte[24];
			public Byte[] d2220_custphone = new Byte[24];
			public Byte[] d2220_altphone = new Byte[24];

			public Byte[] d2220_SingleBytepadding7 = new Byte[7];
			/// <summary>
			/// Unlike the other arrays, this one stays null until a caller assigns it, and the same
			/// holds for the last field of stru2220.
			/// </summary>
			public Byte[] d2220_SingleBytepadding;
		} 

		/// <summary>
		/// Holds the same kinds of flags and buffers as structAltData, plus billing and shipping
		/// address, name, customer number and detail-id buffers. It has its own field order and
		/// lengths.
		/// </summary>
		public class stru2220
		{
			public Byte f2220_binary123;
			public Byte f2220_alertflag;
			public Byte f2220_financecharge;
			public Byte f2220_paytype;
			public Byte f2220_tablenum;
			public Byte f2220_callflag;
			public Byte f2220_longdist;
			public Byte f2220_taxable;
			public Byte f2220_starch;
			public Byte f2220_finish;
			
			public Byte[] l2220_birthdate = new Byte[4];
			public Byte[] d2220_ssn = new Byte[12];
			
			public Byte[] l2220_firstvisit = new Byte[4];
			
			public Byte[] d2220_empidsignup = new Byte[8];
			public Byte[] d2220_ccardexpire = new Byte[8];
			public Byte[] d2220_ccardtype = new Byte[8];
			public Byte[] d2220_ccardnum = new Byte[48];
			public Byte[] d2220_employer = new Byte[48];
			public Byte[] d2220_preferredpaymethod = new Byte[40];
			public Byte[] d2220_terms = new Byte[12];
			public Byte[] d2220_taxidnum = new Byte[20];
			public Byte[] d2220_workphone = new Byte[24];
			public Byte[] d2220_custphone = new Byte[24];
			public Byte[] d2220_altphone = new Byte[24];
			public Byte[] d2220_baddr1 = new Byte[48];
			public Byte[] d2220_baddr2 = new Byte[48];
			public Byte[] d2220_bcity = new Byte[24];
			public Byte[] d2220_bstate = new Byte[4];
			public Byte[] d2220_bzip = new Byte[12];
			public Byte[] d2220_bcountry = new Byte[24];
			public Byte[] d2220_saddr1 = new Byte[48];
			public Byte[] d2220_saddr2 = new Byte[48];
			public Byte[] d2220_scity = new Byte[24];
			public Byte[] d2220_sstate = new Byte[4];
			public Byte[] d2220_szip = new Byte[12];
			public Byte[] d2220_scountry = new Byte[24];
			public Byte[] d2220_empidedit = new Byte[8];
			public Byte[] d2220_custphonearea = new Byte[8];
			public Byte[] d2220_custlastname = new Byte[32];
			public Byte[] d2220_custfirstname = new Byte[32];
			public Byte[] l2220_cusnum = new Byte[4];
			
			/// <summary>
			/// These five buffers grow by two bytes each, from 2 up to 10, for 30 bytes together.
			/// </summary>
			public Byte[] d2220_var0009 = new Byte[2];
			public Byte[] d2220_var0008 = new Byte[4];
			public Byte[] d2220_var0007 = new Byte[6];
			public Byte[] d2220_var0006 = new Byte[8];
			public Byte[] d2220_var0005 = new Byte[10];
			public Byte[] d2220_custdetailid = new Byte[16];
			
			public Byte f2220_driverslicnum;
			public Byte f2220_custstorenum;
			public Byte f2220_eworkok;
			public Byte f2220_emailwork;
			public Byte f2220_ehomeok;
			public Byte f2220_emailhome;
			public Byte f2220_emailnotify;
			
			public Byte[] d2220_rewardspassw = new Byte[8];
			public Byte[] d2220_rewardsnum = new Byte[16];
			public Byte[] d2220_referredbycusid = new Byte[16];
			
			public Byte[] d2220_notes = new Byte[256];
			public Byte[] d2220_custpicture = new Byte[192];
			public Byte f2220_shownotes;
			public Byte f2220_ok2charge;
			public Byte f2220_discounttype;
			
			public Double d2220_creditlimit;
			public Double d2220_frequentcredit;
			
			public Byte f2220_isVIP;
			public Byte f2220_Byte139;
			public Byte f2220_Byte138;
			public Byte f2220_binary123_1;
			public Byte[] d2220_SingleBytepadding;
		}
	}
}
