namespace _WEBNoTrackWhiteListManager
{
    // Defines the status of the ENUM domain list entry
    public enum DomainWhiteListEntryTypeD
    {
        /// <summary>
        /// Values 0 to 5 match DomainWhiteListEntryType by number, so a cast between the two keeps
        /// the same status.
        /// </summary>
        Unknown_Status = 0, // Internal; should not occur in the whitelist output table
        New_Table_Entry = 1,
        Graylisted_Web_Domain = 2,
        Blacklisted_Web_Domain = 3,
        Whitelisted_Web_Domain = 4,
        Delete_Table_Entry = 5
    }

    // Defines the status of the ENUM domain list entry
    public enum DomainWhiteListEntryType
    {
        UNKNOWN_DOMAIN_ENTRY = 0, // Internal; should not occur in the whitelist output table
        NEW_DOMAIN_ENTRY = 1,
        GREYLISTED_DOMAIN = 2,
        BLACKLISTED_DOMAIN = 3,
        WHITELISTED_DOMAIN = 4,
        /// <summary>
        /// REMOVED and DELETED are distinct statuses, and only DELETED (6) has no counterpart in
        /// DomainWhiteListEntryTypeD.
        /// </summary>
        REMOVED_DOMAIN = 5,
        DELETED_DOMAIN = 6
    }

    // Whitelist table entry
    public struct _TRACKING_WHITE_LIST_ENTRY
    {
        public string WhiteListDomain;
        public DomainWhiteListEntryType eWhiteListType;
        /// <summary>
        /// Holds the status before the latest change, kept alongside eWhiteListType.
        /// </summary>
        public DomainWhiteListEntryType eWhiteListTypePrevious;
    }

}
