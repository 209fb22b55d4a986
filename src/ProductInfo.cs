/*
 * Product details kept in static fields, so every form in the process reads the same values. The
 * tests show software_activation setting them, either from its own defaults or from a trial file.
 */
namespace ZenvaLia
{
    public static class ProductInfo
    {
        public static string pd_title;
        public static string pd_version;
        public static string pd_buyurl;
        public static string pd_sales;
        public static string pd_support;
        public static string pd_helpurl;
        public static string pd_support_url;
        public static string pd_about_url;
        public static string pd_contact_url;
        public static string pd_demo_url;
        public static string copyright;
        public static string company;
        public static string productCode;
    }
}
