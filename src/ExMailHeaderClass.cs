/*
 * One row of the message list: each property fills the column whose AspectName matches the
 * property's name.
 */
namespace ZenvaLia
{
    public class ExMailHeaderClass
    {
        public int szNo { get; set; }
        public string szDate { get; set; }
        public string szFrom { get; set; }
        public string szSubject { get; set; }
        public string szTYPE { get; set; }
        public string szATTSTAT { get; set; }
    }
}
