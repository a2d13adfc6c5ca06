using System.Windows.Forms;


namespace _WEBNoTrackWhiteListManager
{
   public class WNT_RadioButton : RadioButton
    {
        // Extend RadioButton with the Name of RadioButton instance.
        public string sWNT_RadioButton_Name;
        // WhiteList Table Entry (table index)
        public int iWhiteListTable = 0;
        // Extended RadioButton property with the type of WhiteList radio
        // button instance - defined as enumerated type in enum
        // DomainWhiteListEntryType
        public DomainWhiteListEntryType eRadioButtonType = DomainWhiteListEntryType.UNKNOWN_DOMAIN_ENTRY;
    }
}
