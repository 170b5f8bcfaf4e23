/*
 * Holds one customer row keyed by its source column names, filled from a SqlDataReader positioned
 * on a row or from a DataRow, and turns it into a MasterAccount or a Customer. Each Parse overload
 * copies every column into the matching property, keeping text columns as strings and numeric ones
 * as decimals; columns whose names contain # or $ land in properties ending in Num or Dol. The two
 * conversion methods read only a few properties: account numbers, name, group code, the active and
 * master flags and the street address. Parse has to run first, because the conversions call Trim
 * on strings that stay null on a new instance.
 */
using System;

namespace Miritro.Business.Models
{
    /// <summary>
    /// Mutable record with one private field and one property per source column. Nothing is
    /// validated or converted on set, so a value stays exactly as a Parse overload or a caller
    /// assigned it, including any padding.
    /// </summary>
    public class Coyote_CustData
    {
        /// <summary>
        /// Every property below is a plain get/set over its own private field. Until a Parse
        /// overload runs, strings are null and decimals are zero.
        /// </summary>
        private string _AAFSC;
        public string AAFSC { get { return _AAFSC; } set { _AAFSC = value; } }
        private string _AAUSID;
        public string AAUSID { get { return _AAUSID; } set { _AAUSID = value; } }
        private decimal _AADTTM;
        public decimal AADTTM { get { return _AADTTM; } set { _AADTTM = value; } }
        /// <summary>
        /// Filled from the column named "AACO#", since # cannot appear in a C# identifier.
        /// </summary>
        private decimal _AACONum;
        public decimal AACONum { get { return _AACONum; } set { _AACONum = value; } }
        /// <summary>
        /// Filled from column "AACST#". Both conversions turn it into AccountNumber through
        /// int.Parse, so it must hold a whole number within int range.
        /// </summary>
        private decimal _AACSTNum;
        public decimal AACSTNum { get { return _AACSTNum; } set { _AACSTNum = value; } }
        /// <summary>
        /// Trimmed into Name by both conversions; null here makes them throw.
        /// </summary>
        private string _AANAME;
        public string AANAME { get { return _AANAME; } set { _AANAME = value; } }
        /// <summary>
        /// With AAADD2, AACITY, AAST and AAZIP, this is trimmed into the Address that both
        /// conversions build. Each of the five must be non-null by then.
        /// </summary>
        private string _AAADD1;
        public string AAADD1 { get { return _AAADD1; } set { _AAADD1 = value; } }
        private string _AAADD2;
        public string AAADD2 { get { return _AAADD2; } set { _AAADD2 = value; } }
        private string _AACITY;
        public string AACITY { get { return _AACITY; } set { _AACITY = value; } }
        private string _AAST;
        public string AAST { get { return _AAST; } set { _AAST = value; } }
        private string _AAZIP;
        public string AAZIP { get { return _AAZIP; } set { _AAZIP = value; } }
        /// <summary>
        /// Becomes OutboundBillToAccountNumber in both conversions and follows the same
        /// whole-number, int-range rule as AACSTNum.
        /// </summary>
        private decimal _AABCST;
        public decimal AABCST { get { return _AABCST; } set { _AABCST = value; } }
        private string _AABNME;
        public string AABNME { get { return _AABNME; } set { _AABNME = value; } }
        private string _AABAD1;
        public string AABAD1 { get { return _AABAD1; } set { _AABAD1 = value; } }
        private string _AABAD2;
        public string AABAD2 { get { return _AABAD2; } set { _AABAD2 = value; } }
        private string _AABCTY;
        public string AABCTY { get { return _AABCTY; } set { _AABCTY = value; } }
        private string _AABST;
        public string AABST { get { return _AABST; } set { _AABST = value; } }
        private string _AABZIP;
        public string AABZIP { get { return _AABZIP; } set { _AABZIP = value; } }
        /// <summary>
        /// Becomes InboundBillToAccountNumber. Note the crossing: AACCST feeds the inbound number
        /// and AABCST the outbound one.
        /// </summary>
        private decimal _AACCST;
        public decimal AACCST { get { return _AACCST; } set { _AACCST = value; } }
        private decimal _AAMSTA;
        public decimal AAMSTA { get { return _AAMSTA; } set { _AAMSTA = value; } }
        private string _AAACTY;
        public string AAACTY { get { return _AAACTY; } set { _AAACTY = value; } }
        private string _AAFTTY;
        public string AAFTTY { get { return _AAFTTY; } set { _AAFTTY = value; } }
        private string _AASLSM;
        public string AASLSM { get { return _AASLSM; } set { _AASLSM = value; } }
        private decimal _AASLSP;
        public decimal AASLSP { get { return _AASLSP; } set { _AASLSP = value; } }
        private string _AASLM2;
        public string AASLM2 { get { return _AASLM2; } set { _AASLM2 = value; } }
        private decimal _AASLP2;
        public decimal AASLP2 { get { return _AASLP2; } set { _AASLP2 = value; } }
        /// <summary>
        /// Filled from column "AASLP$" and converted to decimal.
        /// </summary>
        private decimal _AASLPDol;
        public decimal AASLPDol { get { return _AASLPDol; } set { _AASLPDol = value; } }
        /// <summary>
        /// Trimmed into GroupCode by both conversions.
        /// </summary>
        private string _AACSTY;
        public string AACSTY { get { return _AACSTY; } set { _AACSTY = value; } }
        private string _AASTMT;
        public string AASTMT { get { return _AASTMT; } set { _AASTMT = value; } }
        private string _AABFRQ;
        public string AABFRQ { get { return _AABFRQ; } set { _AABFRQ = value; } }
        private decimal _AABCPY;
        public decimal AABCPY { get { return _AABCPY; } set { _AABCPY = value; } }
        /// <summary>
        /// Filled from column "AADR$". Unlike AASLPDol it stays a string, so no numeric conversion
        /// can fail for it.
        /// </summary>
        private string _AADRDol;
        public string AADRDol { get { return _AADRDol; } set { _AADRDol = value; } }
        private string _AADRVC;
        public string AADRVC { get { return _AADRVC; } set { _AADRVC = value; } }
        private string _AASI1;
        public string AASI1 { get { return _AASI1; } set { _AASI1 = value; } }
        private string _AASI2;
        public string AASI2 { get { return _AASI2; } set { _AASI2 = value; } }
        private string _AABLRQ;
        public string AABLRQ { get { return _AABLRQ; } set { _AABLRQ = value; } }
        private string _AAPORQ;
        public string AAPORQ { get { return _AAPORQ; } set { _AAPORQ = value; } }
        private string _AAFBRQ;
        public string AAFBRQ { get { return _AAFBRQ; } set { _AAFBRQ = value; } }
        private string _AAFCRQ;
        public string AAFCRQ { get { return _AAFCRQ; } set { _AAFCRQ = value; } }
        private string _AAMISC;
        public string AAMISC { get { return _AAMISC; } set { _AAMISC = value; } }
        private string _AANEW;
        public string AANEW { get { return _AANEW; } set { _AANEW = value; } }
        private string _AAGLVL;
        public string AAGLVL { get { return _AAGLVL; } set { _AAGLVL = value; } }
        private decimal _AADIDT;
        public decimal AADIDT { get { return _AADIDT; } set { _AADIDT = value; } }
        private string _AAMNTY;
        public string AAMNTY { get { return _AAMNTY; } set { _AAMNTY = value; } }
        private string _AAFXNO;
        public string AAFXNO { get { return _AAFXNO; } set { _AAFXNO = value; } }
        private string _AAAPPT;
        public string AAAPPT { get { return _AAAPPT; } set { _AAAPPT = value; } }
        private string _AAARNM;
        public string AAARNM { get { return _AAARNM; } set { _AAARNM = value; } }
        private string _AAARPH;
        public string AAARPH { get { return _AAARPH; } set { _AAARPH = value; } }
        private string _AABNKP;
        public string AABNKP { get { return _AABNKP; } set { _AABNKP = value; } }
        /// <summary>
        /// Filled from column "AABNK#" and kept as a string.
        /// </summary>
        private string _AABNKNum;
        public string AABNKNum { get { return _AABNKNum; } set { _AABNKNum = value; } }
        private string _AAPROT;
        public string AAPROT { get { return _AAPROT; } set { _AAPROT = value; } }
        /// <summary>
        /// Filled from column "AACLT#" and kept as a string.
        /// </summary>
        private string _AACLTNum;
        public string AACLTNum { get { return _AACLTNum; } set { _AACLTNum = value; } }
        private decimal _AARMDT;
        public decimal AARMDT { get { return _AARMDT; } set { _AARMDT = value; } }
        private string _AABDCR;
        public string AABDCR { get { return _AABDCR; } set { _AABDCR = value; } }
        private decimal _AADNSQ;
        public decimal AADNSQ { get { return _AADNSQ; } set { _AADNSQ = value; } }
        private decimal _AADNDT;
        public decimal AADNDT { get { return _AADNDT; } set { _AADNDT = value; } }
        private string _AAPDST;
        public string AAPDST { get { return _AAPDST; } set { _AAPDST = value; } }
        private decimal _AACRLM;
        public decimal AACRLM { get { return _AACRLM; } set { _AACRLM = value; } }
        private decimal _AADYLM;
        public decimal AADYLM { get { return _AADYLM; } set { _AADYLM = value; } }
        private decimal _AAMXCR;
        public decimal AAMXCR { get { return _AAMXCR; } set { _AAMXCR = value; } }
        private decimal _AAMXCD;
        public decimal AAMXCD { get { return _AAMXCD; } set { _AAMXCD = value; } }
        private decimal _AAMXDY;
        public decimal AAMXDY { get { return _AAMXDY; } set { _AAMXDY = value; } }
        private decimal _AAMXDD;
        public decimal AAMXDD { get { return _AAMXDD; } set { _AAMXDD = value; } }
        private decimal _AALADT;
        public decimal AALADT { get { return _AALADT; } set { _AALADT = value; } }
        private decimal _AACRDT;
        public decimal AACRDT { get { return _AACRDT; } set { _AACRDT = value; } }
        private decimal _AAVNDR;
        public decimal AAVNDR { get { return _AAVNDR; } set { _AAVNDR = value; } }
        private string _AAALPH;
        public string AAALPH { get { return _AAALPH; } set { _AAALPH = value; } }
        private string _AASPTY;
        public string AASPTY { get { return _AASPTY; } set { _AASPTY = value; } }
        private string _AAX4X4;
        public string AAX4X4 { get { return _AAX4X4; } set { _AAX4X4 = value; } }
        /// <summary>
        /// Drives IsActive. It is compared untrimmed, so only the exact string "I" gives false.
        /// </summary>
        private string _AAACTV;
        public string AAACTV { get { return _AAACTV; } set { _AAACTV = value; } }
        private string _AADNPG;
        public string AADNPG { get { return _AADNPG; } set { _AADNPG = value; } }
        private string _AACNVT;
        public string AACNVT { get { return _AACNVT; } set { _AACNVT = value; } }
        /// <summary>
        /// Drives IsMasterAccount. Only the exact, untrimmed string "Y" gives true.
        /// </summary>
        private string _AAMAST;
        public string AAMAST { get { return _AAMAST; } set { _AAMAST = value; } }
        private string _AAHIVL;
        public string AAHIVL { get { return _AAHIVL; } set { _AAHIVL = value; } }
        private string _AARLVL;
        public string AARLVL { get { return _AARLVL; } set { _AARLVL = value; } }
        private decimal _AAPUZN;
        public decimal AAPUZN { get { return _AAPUZN; } set { _AAPUZN = value; } }
        private decimal _AADLZN;
        public decimal AADLZN { get { return _AADLZN; } set { _AADLZN = value; } }
        private string _AAA01;
        public string AAA01 { get { return _AAA01; } set { _AAA01 = value; } }
        private string _AAA02;
        public string AAA02 { get { return _AAA02; } set { _AAA02 = value; } }
        private decimal _AAN01;
        public decimal AAN01 { get { return _AAN01; } set { _AAN01 = value; } }
        private decimal _AAN02;
        public decimal AAN02 { get { return _AAN02; } set { _AAN02 = value; } }
        private string _AAOCLS;
        public string AAOCLS { get { return _AAOCLS; } set { _AAOCLS = value; } }
        private string _AARCLS;
        public string AARCLS { get { return _AARCLS; } set { _AARCLS = value; } }
        private string _AAPCYN;
        public string AAPCYN { get { return _AAPCYN; } set { _AAPCYN = value; } }
        private string _AAORSZ;
        public string AAORSZ { get { return _AAORSZ; } set { _AAORSZ = value; } }
        private string _AAORCZ;
        public string AAORCZ { get { return _AAORCZ; } set { _AAORCZ = value; } }
        private string _AAORBZ;
        public string AAORBZ { get { return _AAORBZ; } set { _AAORBZ = value; } }
        private string _AAALT;
        public string AAALT { get { return _AAALT; } set { _AAALT = value; } }
        private string _AACOD;
        public string AACOD { get { return _AACOD; } set { _AACOD = value; } }
        private decimal _AAEFF;
        public decimal AAEFF { get { return _AAEFF; } set { _AAEFF = value; } }
        private string _AAEDI;
        public string AAEDI { get { return _AAEDI; } set { _AAEDI = value; } }
        private string _AA204;
        public string AA204 { get { return _AA204; } set { _AA204 = value; } }
        private string _AA210;
        public string AA210 { get { return _AA210; } set { _AA210 = value; } }
        private string _AA211;
        public string AA211 { get { return _AA211; } set { _AA211 = value; } }
        private string _AA214;
        public string AA214 { get { return _AA214; } set { _AA214 = value; } }
        private string _AA990;
        public string AA990 { get { return _AA990; } set { _AA990 = value; } }
        private string _AA997;
        public string AA997 { get { return _AA997; } set { _AA997 = value; } }
        private string _AA886;
        public string AA886 { get { return _AA886; } set { _AA886 = value; } }
        private string _AAEX1;
        public string AAEX1 { get { return _AAEX1; } set { _AAEX1 = value; } }
        private string _AAEX2;
        public string AAEX2 { get { return _AAEX2; } set { _AAEX2 = value; } }
        private string _AAFXAL;
        public string AAFXAL { get { return _AAFXAL; } set { _AAFXAL = value; } }
        private string _AAEMAIL1;
        public string AAEMAIL1 { get { return _AAEMAIL1; } set { _AAEMAIL1 = value; } }
        private string _AAEMAIL2;
        public string AAEMAIL2 { get { return _AAEMAIL2; } set { _AAEMAIL2 = value; } }
        private string _AACLMFAX;
        public string AACLMFAX { get { return _AACLMFAX; } set { _AACLMFAX = value; } }
        private string _AACLMEML;
        public string AACLMEML { get { return _AACLMEML; } set { _AACLMEML = value; } }

        /// <summary>
        /// Builds a MasterAccount from the account numbers, name, group code, flags and address,
        /// leaving every other property unused. Its body matches ToCustomer line for line, so a
        /// mapping change made in one belongs in the other.
        /// </summary>
        public MasterAccount ToMasterAccount()
        {
            var ret = new MasterAccount();

            // Inactive only for exactly "I". Null, an empty string, "A" or a padded "I " all yield
            // true.
            ret.IsActive = AAACTV == "I" ? false : true;
            // The decimal goes through its string form before int.Parse. For example, 1234 becomes
            // "1234" and then 1234, while a value carrying scale such as 1234.0 becomes "1234.0"
            // and throws FormatException. Values beyond int range throw OverflowException.
            ret.AccountNumber = int.Parse(this.AACSTNum.ToString());
            // Trim drops the padding kept by Parse. A null name, as on an instance never parsed,
            // throws NullReferenceException here.
            ret.Name = this.AANAME.Trim();
            ret.GroupCode = this.AACSTY.Trim();

            // Same string round trip as AccountNumber, so a fractional or out-of-range AACCST
            // stops the conversion before the address is built.
            ret.InboundBillToAccountNumber = int.Parse(this.AACCST.ToString());
            ret.OutboundBillToAccountNumber = int.Parse(this.AABCST.ToString());

            // Exact match against "Y"; any other value, including "y" or "Y ", gives false.
            ret.IsMasterAccount = this.AAMAST == "Y";

            //fill in address
            ret.address = new Address();

            ret.address.Address1 = this.AAADD1.Trim();
            ret.address.Address2 = this.AAADD2.Trim();
            ret.address.City = this.AACITY.Trim();
            // Assigns through StateProvince without creating it, so this needs a new Address to
            // already carry a non-null StateProvince.
            ret.address.StateProvince.StateProvinceCode = this.AAST.Trim();
            ret.address.PostalCode = this.AAZIP.Trim();

            // The returned object is new on each call and holds copies of the trimmed strings, not
            // references back to this record.
            return ret;
        }

        /// <summary>
        /// Same mapping as ToMasterAccount, written into a Customer instead. It shares every
        /// precondition: Parse must have run and the three account decimals must be whole numbers
        /// in int range.
        /// </summary>
        public Customer ToCustomer()
        {
            var ret = new Customer();

            // Only the exact value "I" marks the customer inactive; everything else, including
            // null, counts as active.
            ret.IsActive = AAACTV== "I" ? false:true;
            // For example, AACSTNum 5021 becomes "5021" and then AccountNumber 5021; 5021.00 would
            // throw FormatException.
            ret.AccountNumber = int.Parse(this.AACSTNum.ToString());
            ret.Name = this.AANAME.Trim();
            ret.GroupCode = this.AACSTY.Trim();

            ret.InboundBillToAccountNumber = int.Parse(this.AACCST.ToString());
            // AABCST feeds the outbound bill-to number, the mirror of the inbound assignment just
            // above.
            ret.OutboundBillToAccountNumber = int.Parse(this.AABCST.ToString());

            ret.IsMasterAccount = this.AAMAST == "Y";

            //fill in address
            ret.address = new Address();

            ret.address.Address1 = this.AAADD1.Trim();
            ret.address.Address2 = this.AAADD2.Trim();
            ret.address.City = this.AACITY.Trim();
            // Like ToMasterAccount, this relies on Address creating its StateProvince itself.
            ret.address.StateProvince.StateProvinceCode = this.AAST.Trim();
            ret.address.PostalCode = this.AAZIP.Trim();

            return ret;
        }

        /// <summary>
        /// Reads the reader's current row without calling Read, so the caller must already have
        /// advanced it with Read. Calling this before the first Read on a reader with rows throws
        /// InvalidOperationException from the indexer.
        /// </summary>
        public void Parse(System.Data.SqlClient.SqlDataReader reader)
        {
            // With no rows the instance is left untouched, so earlier values or defaults survive
            // and a later conversion may still fail on null strings.
            if (reader.HasRows)
            {
                // Columns are read in alphabetical order. If one conversion throws, every property
                // assigned before it already holds the new row's value while later ones keep their
                // old values.
                this.AA204 = Convert.ToString(reader["AA204"]);
                this.AA210 = Convert.ToString(reader["AA210"]);
                this.AA211 = Convert.ToString(reader["AA211"]);
                this.AA214 = Convert.ToString(reader["AA214"]);
                this.AA886 = Convert.ToString(reader["AA886"]);
                this.AA990 = Convert.ToString(reader["AA990"]);
                this.AA997 = Convert.ToString(reader["AA997"]);
                this.AAA01 = Convert.ToString(reader["AAA01"]);
                this.AAA02 = Convert.ToString(reader["AAA02"]);
                this.AAACTV = Convert.ToString(reader["AAACTV"]);
                this.AAACTY = Convert.ToString(reader["AAACTY"]);
                this.AAADD1 = Convert.ToString(reader["AAADD1"]);
                this.AAADD2 = Convert.ToString(reader["AAADD2"]);
                this.AAALPH = Convert.ToString(reader["AAALPH"]);
                this.AAALT = Convert.ToString(reader["AAALT"]);
                this.AAAPPT = Convert.ToString(reader["AAAPPT"]);
                this.AAARNM = Convert.ToString(reader["AAARNM"]);
                this.AAARPH = Convert.ToString(reader["AAARPH"]);
                this.AABAD1 = Convert.ToString(reader["AABAD1"]);
                this.AABAD2 = Convert.ToString(reader["AABAD2"]);
                // Convert.ToDecimal on a database null throws InvalidCastException, so every
                // numeric column must be non-null in this row. Text columns read as empty strings
                // when null.
                this.AABCPY = Convert.ToDecimal(reader["AABCPY"]);
                this.AABCST = Convert.ToDecimal(reader["AABCST"]);
                this.AABCTY = Convert.ToString(reader["AABCTY"]);
                this.AABDCR = Convert.ToString(reader["AABDCR"]);
                this.AABFRQ = Convert.ToString(reader["AABFRQ"]);
                this.AABLRQ = Convert.ToString(reader["AABLRQ"]);
                // Source columns named with # or $ are looked up by those exact names. A column
                // missing from the result set throws IndexOutOfRangeException.
                this.AABNKNum = Convert.ToString(reader["AABNK#"]);
                this.AABNKP = Convert.ToString(reader["AABNKP"]);
                this.AABNME = Convert.ToString(reader["AABNME"]);
                this.AABST = Convert.ToString(reader["AABST"]);
                this.AABZIP = Convert.ToString(reader["AABZIP"]);
                this.AACCST = Convert.ToDecimal(reader["AACCST"]);
                this.AACITY = Convert.ToString(reader["AACITY"]);
                this.AACLMEML = Convert.ToString(reader["AACLMEML"]);
                this.AACLMFAX = Convert.ToString(reader["AACLMFAX"]);
                this.AACLTNum = Convert.ToString(reader["AACLT#"]);
                this.AACNVT = Convert.ToString(reader["AACNVT"]);
                this.AACOD = Convert.ToString(reader["AACOD"]);
                this.AACONum = Convert.ToDecimal(reader["AACO#"]);
                this.AACRDT = Convert.ToDecimal(reader["AACRDT"]);
                this.AACRLM = Convert.ToDecimal(reader["AACRLM"]);
                // A whole number here is what the conversions need. A decimal column with scale
                // can come back as 5021.00, which later fails in int.Parse.
                this.AACSTNum = Convert.ToDecimal(reader["AACST#"]);
                this.AACSTY = Convert.ToString(reader["AACSTY"]);
                this.AADIDT = Convert.ToDecimal(reader["AADIDT"]);
                this.AADLZN = Convert.ToDecimal(reader["AADLZN"]);
                this.AADNDT = Convert.ToDecimal(reader["AADNDT"]);
                this.AADNPG = Convert.ToString(reader["AADNPG"]);
                this.AADNSQ = Convert.ToDecimal(reader["AADNSQ"]);
                this.AADRDol = Convert.ToString(reader["AADR$"]);
                this.AADRVC = Convert.ToString(reader["AADRVC"]);
                this.AADTTM = Convert.ToDecimal(reader["AADTTM"]);
                this.AADYLM = Convert.ToDecimal(reader["AADYLM"]);
                this.AAEDI = Convert.ToString(reader["AAEDI"]);
                this.AAEFF = Convert.ToDecimal(reader["AAEFF"]);
                this.AAEMAIL1 = Convert.ToString(reader["AAEMAIL1"]);
                this.AAEMAIL2 = Convert.ToString(reader["AAEMAIL2"]);
                this.AAEX1 = Convert.ToString(reader["AAEX1"]);
                this.AAEX2 = Convert.ToString(reader["AAEX2"]);
                this.AAFBRQ = Convert.ToString(reader["AAFBRQ"]);
                this.AAFCRQ = Convert.ToString(reader["AAFCRQ"]);
                this.AAFSC = Convert.ToString(reader["AAFSC"]);
                this.AAFTTY = Convert.ToString(reader["AAFTTY"]);
                this.AAFXAL = Convert.ToString(reader["AAFXAL"]);
                this.AAFXNO = Convert.ToString(reader["AAFXNO"]);
                this.AAGLVL = Convert.ToString(reader["AAGLVL"]);
                this.AAHIVL = Convert.ToString(reader["AAHIVL"]);
                this.AALADT = Convert.ToDecimal(reader["AALADT"]);
                this.AAMAST = Convert.ToString(reader["AAMAST"]);
                this.AAMISC = Convert.ToString(reader["AAMISC"]);
                this.AAMNTY = Convert.ToString(reader["AAMNTY"]);
                this.AAMSTA = Convert.ToDecimal(reader["AAMSTA"]);
                this.AAMXCD = Convert.ToDecimal(reader["AAMXCD"]);
                this.AAMXCR = Convert.ToDecimal(reader["AAMXCR"]);
                this.AAMXDD = Convert.ToDecimal(reader["AAMXDD"]);
                this.AAMXDY = Convert.ToDecimal(reader["AAMXDY"]);
                this.AAN01 = Convert.ToDecimal(reader["AAN01"]);
                this.AAN02 = Convert.ToDecimal(reader["AAN02"]);
                this.AANAME = Convert.ToString(reader["AANAME"]);
                this.AANEW = Convert.ToString(reader["AANEW"]);
                this.AAOCLS = Convert.ToString(reader["AAOCLS"]);
                this.AAORBZ = Convert.ToString(reader["AAORBZ"]);
                this.AAORCZ = Convert.ToString(reader["AAORCZ"]);
                this.AAORSZ = Convert.ToString(reader["AAORSZ"]);
                this.AAPCYN = Convert.ToString(reader["AAPCYN"]);
                this.AAPDST = Convert.ToString(reader["AAPDST"]);
                this.AAPORQ = Convert.ToString(reader["AAPORQ"]);
                this.AAPROT = Convert.ToString(reader["AAPROT"]);
                this.AAPUZN = Convert.ToDecimal(reader["AAPUZN"]);
                this.AARCLS = Convert.ToString(reader["AARCLS"]);
                this.AARLVL = Convert.ToString(reader["AARLVL"]);
                this.AARMDT = Convert.ToDecimal(reader["AARMDT"]);
                this.AASI1 = Convert.ToString(reader["AASI1"]);
                this.AASI2 = Convert.ToString(reader["AASI2"]);
                this.AASLM2 = Convert.ToString(reader["AASLM2"]);
                this.AASLP2 = Convert.ToDecimal(reader["AASLP2"]);
                this.AASLPDol = Convert.ToDecimal(reader["AASLP$"]);
                this.AASLSM = Convert.ToString(reader["AASLSM"]);
                this.AASLSP = Convert.ToDecimal(reader["AASLSP"]);
                this.AASPTY = Convert.ToString(reader["AASPTY"]);
                this.AAST = Convert.ToString(reader["AAST"]);
                this.AASTMT = Convert.ToString(reader["AASTMT"]);
                this.AAUSID = Convert.ToString(reader["AAUSID"]);
                this.AAVNDR = Convert.ToDecimal(reader["AAVNDR"]);
                this.AAX4X4 = Convert.ToString(reader["AAX4X4"]);
                // Strings are stored untrimmed, so padding from fixed-width columns stays until
                // the conversions trim it.
                this.AAZIP = Convert.ToString(reader["AAZIP"]);
            }
        }

        /// <summary>
        /// Fills every property from a DataRow, with no row-presence check. It converts the same
        /// columns in the same order as the reader overload, but decimals go through strings, so
        /// nulls and formats fail differently.
        /// </summary>
        public void Parse(System.Data.DataRow row)
        {
            // A null cell (DBNull) turns into an empty string here, so string properties are never
            // null after this overload.
            this.AA204 = row["AA204"].ToString();
            this.AA210 = row["AA210"].ToString();
            this.AA211 = row["AA211"].ToString();
            this.AA214 = row["AA214"].ToString();
            this.AA886 = row["AA886"].ToString();
            this.AA990 = row["AA990"].ToString();
            this.AA997 = row["AA997"].ToString();
            this.AAA01 = row["AAA01"].ToString();
            this.AAA02 = row["AAA02"].ToString();
            this.AAACTV = row["AAACTV"].ToString();
            this.AAACTY = row["AAACTY"].ToString();
            this.AAADD1 = row["AAADD1"].ToString();
            this.AAADD2 = row["AAADD2"].ToString();
            this.AAALPH = row["AAALPH"].ToString();
            this.AAALT = row["AAALT"].ToString();
            this.AAAPPT = row["AAAPPT"].ToString();
            this.AAARNM = row["AAARNM"].ToString();
            this.AAARPH = row["AAARPH"].ToString();
            this.AABAD1 = row["AABAD1"].ToString();
            this.AABAD2 = row["AABAD2"].ToString();
            // The cell becomes text and is then parsed with the current culture. A null cell gives
            // "", which throws FormatException instead of reading as zero. 12.50 round-trips as
            // "12.50" and 12.50 under the same culture.
            this.AABCPY = Convert.ToDecimal(row["AABCPY"].ToString());
            this.AABCST = Convert.ToDecimal(row["AABCST"].ToString());
            this.AABCTY = row["AABCTY"].ToString();
            this.AABDCR = row["AABDCR"].ToString();
            this.AABFRQ = row["AABFRQ"].ToString();
            this.AABLRQ = row["AABLRQ"].ToString();
            // A column name missing from the row's table throws ArgumentException, leaving the
            // properties assigned above already changed.
            this.AABNKNum = row["AABNK#"].ToString();
            this.AABNKP = row["AABNKP"].ToString();
            this.AABNME = row["AABNME"].ToString();
            this.AABST = row["AABST"].ToString();
            this.AABZIP = row["AABZIP"].ToString();
            this.AACCST = Convert.ToDecimal(row["AACCST"].ToString());
            this.AACITY = row["AACITY"].ToString();
            this.AACLMEML = row["AACLMEML"].ToString();
            this.AACLMFAX = row["AACLMFAX"].ToString();
            this.AACLTNum = row["AACLT#"].ToString();
            this.AACNVT = row["AACNVT"].ToString();
            this.AACOD = row["AACOD"].ToString();
            this.AACONum = Convert.ToDecimal(row["AACO#"].ToString());
            this.AACRDT = Convert.ToDecimal(row["AACRDT"].ToString());
            this.AACRLM = Convert.ToDecimal(row["AACRLM"].ToString());
            // Parsed like AABCPY, so a null account cell stops the parse here with
            // FormatException, and AACSTY and later columns keep their earlier values.
            this.AACSTNum = Convert.ToDecimal(row["AACST#"].ToString());
            this.AACSTY = row["AACSTY"].ToString();
            this.AADIDT = Convert.ToDecimal(row["AADIDT"].ToString());
            this.AADLZN = Convert.ToDecimal(row["AADLZN"].ToString());
            this.AADNDT = Convert.ToDecimal(row["AADNDT"].ToString());
            this.AADNPG = row["AADNPG"].ToString();
            this.AADNSQ = Convert.ToDecimal(row["AADNSQ"].ToString());
            this.AADRDol = row["AADR$"].ToString();
            this.AADRVC = row["AADRVC"].ToString();
            this.AADTTM = Convert.ToDecimal(row["AADTTM"].ToString());
            this.AADYLM = Convert.ToDecimal(row["AADYLM"].ToString());
            this.AAEDI = row["AAEDI"].ToString();
            this.AAEFF = Convert.ToDecimal(row["AAEFF"].ToString());
            this.AAEMAIL1 = row["AAEMAIL1"].ToString();
            this.AAEMAIL2 = row["AAEMAIL2"].ToString();
            this.AAEX1 = row["AAEX1"].ToString();
            this.AAEX2 = row["AAEX2"].ToString();
            this.AAFBRQ = row["AAFBRQ"].ToString();
            this.AAFCRQ = row["AAFCRQ"].ToString();
            this.AAFSC = row["AAFSC"].ToString();
            this.AAFTTY = row["AAFTTY"].ToString();
            this.AAFXAL = row["AAFXAL"].ToString();
            this.AAFXNO = row["AAFXNO"].ToString();
            this.AAGLVL = row["AAGLVL"].ToString();
            this.AAHIVL = row["AAHIVL"].ToString();
            this.AALADT = Convert.ToDecimal(row["AALADT"].ToString());
            this.AAMAST = row["AAMAST"].ToString();
            this.AAMISC = row["AAMISC"].ToString();
            this.AAMNTY = row["AAMNTY"].ToString();
            this.AAMSTA = Convert.ToDecimal(row["AAMSTA"].ToString());
            this.AAMXCD = Convert.ToDecimal(row["AAMXCD"].ToString());
            this.AAMXCR = Convert.ToDecimal(row["AAMXCR"].ToString());
            this.AAMXDD = Convert.ToDecimal(row["AAMXDD"].ToString());
            this.AAMXDY = Convert.ToDecimal(row["AAMXDY"].ToString());
            this.AAN01 = Convert.ToDecimal(row["AAN01"].ToString());
            this.AAN02 = Convert.ToDecimal(row["AAN02"].ToString());
            this.AANAME = row["AANAME"].ToString();
            this.AANEW = row["AANEW"].ToString();
            this.AAOCLS = row["AAOCLS"].ToString();
            this.AAORBZ = row["AAORBZ"].ToString();
            this.AAORCZ = row["AAORCZ"].ToString();
            this.AAORSZ = row["AAORSZ"].ToString();
            this.AAPCYN = row["AAPCYN"].ToString();
            this.AAPDST = row["AAPDST"].ToString();
            this.AAPORQ = row["AAPORQ"].ToString();
            this.AAPROT = row["AAPROT"].ToString();
            this.AAPUZN = Convert.ToDecimal(row["AAPUZN"].ToString());
            this.AARCLS = row["AARCLS"].ToString();
            this.AARLVL = row["AARLVL"].ToString();
            this.AARMDT = Convert.ToDecimal(row["AARMDT"].ToString());
            this.AASI1 = row["AASI1"].ToString();
            this.AASI2 = row["AASI2"].ToString();
            this.AASLM2 = row["AASLM2"].ToString();
            this.AASLP2 = Convert.ToDecimal(row["AASLP2"].ToString());
            this.AASLPDol = Convert.ToDecimal(row["AASLP$"].ToString());
            this.AASLSM = row["AASLSM"].ToString();
            this.AASLSP = Convert.ToDecimal(row["AASLSP"].ToString());
            this.AASPTY = row["AASPTY"].ToString();
            this.AAST = row["AAST"].ToString();
            this.AASTMT = row["AASTMT"].ToString();
            this.AAUSID = row["AAUSID"].ToString();
            this.AAVNDR = Convert.ToDecimal(row["AAVNDR"].ToString());
            this.AAX4X4 = row["AAX4X4"].ToString();
            // Last assignment. A row that gets this far has replaced every property, so the record
            // reflects this row alone.
            this.AAZIP = row["AAZIP"].ToString();
        }


    }
}
