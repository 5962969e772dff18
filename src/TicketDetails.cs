/*
 * Holds one ticket record as a flat set of public string fields with no behaviour of its own;
 * being a struct, assigning or passing it copies every field.
 */
namespace ConvertCALDELIX
{
    /// <summary>
    /// A default value leaves every field null, so readers must handle null as well as empty text.
    /// </summary>
    public struct TicketDetails
    {
        public string TicketNum;
        public string CustNum;
        public string FirstName;
        public string LastName;
        /// <summary>
        /// The phone number is split across three strings, and nothing checks them against each
        /// other.
        /// </summary>
        public string PhoneArea;
        public string PhonePre;
        public string PhonePost;
        public string Status;
        public string RouteNum;
        public string StopNum;
        /// <summary>
        /// Dates, times, amounts and rates are all text, so arithmetic or ordering needs parsing
        /// first.
        /// </summary>
        public string TranDate;
        public string TranTime;
        public string PrePayCash;
        public string PrePayCheck;
        public string PostStatus;
        public string RDate;
        public string RTime;
        public string EDate;
        public string ETime;
        public string AmPm;
        public string TableNum;
        public string Empid_add;
        public string Empid_edit1;
        public string Empid_edit2;
        public string Empid_edit3;
        public string Empid_edit4;
        public string Cash;
        public string Check;
        public string CCard;
        public string CCardType;
        public string OnAccount;
        public string GstRate;
        public string PstRate;
        public string NumItems;
        public string PrePayCCard;
        public string PrePayOnAccount;
        public string Starch;
        public string Finish;
        public string Misc3;
        public string PickupTime;
        public string TagNum;
    }
}
