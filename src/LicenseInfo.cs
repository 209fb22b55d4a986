/*
 * One licence record held as strings; Form1 keeps one in its licenseInfo field, filled from a
 * licence file.
 */
namespace ZenvaLia
{
    public class LicenseInfo
    {
        public string Product;
        public string Plan;
        public string email_id;
        public string machine_id;
        public string serial_no;
        public string start_date;
        public string expire_date;
        public string STATUS;
        public string signature;
    }
}
