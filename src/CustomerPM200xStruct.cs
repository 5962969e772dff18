/*
 * Holds one customer's values in public fields while a converted line moves from the parsers to
 * the writers. The parsing methods fill it and the row and file writers read it, and one instance
 * is reused for every line.
 */
using System;

namespace ConvertCALDELIX
{
    class CustomerPM200xStruct
    {
        // CustomerPM200xStruct Data Members

        public int cusnum;
        public string cusid;
        public string lastname;
        public string firstname;
        public string phonearea;
        public string phonepre;
        public string phonepost;

        public string baddress1;
        public string baddress2;
        public string bcity;
        public string bstate;
        public string bcounty;
        public string bzip;

        public string saddress1;
        public string saddress2;
        public string scity;
        public string sstate;
        public string scounty;
        public string szip;

        public string altphone;
        public string taxidnum;
        public string deliveryday;
        public string employer;
        public string creditcardnum;
        public int recacct1;
        public int recacct2;

        /// <summary>
        /// custype and notused1 start as a single space, which is what the fixed-width writer emits
        /// when no parser assigns them.
        /// </summary>
        public string custype = " ";
        public string notused1 = " ";

        public int cctype=0;
        public string ccexpdate;
        public string signup;
        public string birth;
        /// <summary>
        /// These Int16 flags are treated as booleans downstream: zero is false and any other value
        /// is true.
        /// </summary>
        public Int16 alertflag;
        public Int16 accountok;
        public Int16 printinvoices;
        public Int16 financecharge;
        public Int16 paytype;
        public Int16 tablenum;
        public Int16 callflag;
        public Int16 longdist;
        public Int16 taxable;
        /// <summary>
        /// starch and finish hold small codes, 0 to 3 and 0 to 2, that are turned back into words
        /// when a row is written.
        /// </summary>
        public Int16 starch;
        public Int16 finish;
        public Int16 deletable;
        public Int16 routenum;
        public Int16 stopnum;
        public Int64 creditlimit;
        public Int16 discountnum;
        public string referredby;
        public Int16 oktocharge;
        public Int16 shownotes=0;
        public Int64 referraltotal=0;
        public string firstvisit="";
        private bool multistopcustomer = false;
        private bool emailnotify = false;
        public string secondvisit="";
        public string thirdvisit="";
    }
}
