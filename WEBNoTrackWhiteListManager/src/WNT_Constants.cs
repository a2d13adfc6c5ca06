using System.Collections.Generic;

namespace _WEBNoTrackWhiteListManager
{
    public class WNT_Constants
    {
        /// <summary>
        /// The list caps below (75 + 200 + 100 = 375 classified, plus 100 deleted) all fit well
        /// inside this table size.
        /// </summary>
        public static readonly int _MAXDomainWhiteList = 5000; // Max size of whitelist table
        public static readonly int _MAXNEW_DOMAIN_ENTRY = 200; // Number of websites to display per page
        public static readonly int _MAXWHITELISTED_DOMAIN_ENTRY = 75;  // Maximum number of whitelisted websites in _WEBNoTrackWhiteListManager.exe
        public static readonly int _MAXGREYLISTED_DOMAIN_ENTRY = 200; // Maximum number of greylisted websites in _WEBNoTrackWhiteListManager.exe
        public static readonly int _MAXBLACKLISTED_DOMAIN_ENTRY = 100; // Maximum number of blacklisted websites in _WEBNoTrackWhiteListManager.exe
        public static readonly int _MAXDELETED_DOMAIN_ENTRY = 100; // Maximum number of deleted websites in the deleted domain list
        public static readonly int _MAXSortedDomain = 125;  // Limit size of sorting of (new) domains

        // Used to control positioning of Radio Button List of domains
        public static readonly int _FreeFormYCoordinate = 72; // Starting height for free-formatted text box
        public static readonly int _FreeFormRadioButtonYCoordinate = 4; // Starting height for free-formatted radio buttons
        /// <summary>
        /// Matches _FreeFormYCoordinate, so the first domain row starts at the same height as the
        /// free-form text box.
        /// </summary>
        public static readonly int _FirstDomainYCoordinate = 72; // Starting height for first domain

        /// <summary>
        /// Text box ends at 16 + 406 = 422, so a panel starting at 424 leaves a 2 pixel gap instead
        /// of overlapping.
        /// </summary>
        public static readonly int _RadioButtonPanelXCoordinate = 424; // X-coordinate (width) for Horizontal placement of domain radio buttons
        public static readonly int _RadioButtonPanelYCoordinate = 72; // Y-coordinate (height) for Horizontal placement of domain radio buttons
        /// <summary>
        /// The remove button at 523 leaves 60 pixels of this width for its own label.
        /// </summary>
        public static readonly int _RadioButtonPanelWidth = 583; // Width of domain radio buttons panel
        public static readonly int _RadioButtonPanelHeight = 21; // Height of domain radio buttons panel


        public static readonly int _WEBDomainTextBoxXCoordinate = 16;  // X-coordinate (width) for Horizontal placement of website domain names
        /// <summary>
        /// The radio button X values in this group are offsets inside the panel, not form
        /// coordinates.
        /// </summary>
        public static readonly int _WhiteListRadioButtonXCoordinate = 56; // X-coordinate (width) for Horizontal placement of whitelist domain entry radio button
        public static readonly int _GreyListRadioButtonXCoordinate = 208; // X-coordinate (width) for Horizontal placement of greylist domain entry radio button
        public static readonly int _BlackListRadioButtonXCoordinate = 368; // X-coordinate (width) for Horizontal placement of blacklist domain entry radio button
        public static readonly int _RemoveRadioButtonXCoordinate = 523; // X-coordinate (width) for Horizontal placement of remove domain entry radio button
        /// <summary>
        /// Negative, so the radio buttons sit 3 pixels above the panel's top edge to line up with
        /// the text box.
        /// </summary>
        public static readonly int _RadioButtonYCoordinate = -3; // Y-coordinate (height) for Horizontal placement of domain entry radio buttons
        
        public static readonly int _DomainNameTextBoxWidth = 406; // Width of free-formatted and domain name text boxes
        public static readonly int _DomainNameTextBoxHeight = 21; // Height of free-formatted and domain name text boxes
        public static readonly int _FreeFormYCoordinateAdjustment = 6; // Free-formatted y-coordinate height for radio buttons and text box
        /// <summary>
        /// Larger than the 21 pixel row height, leaving a 5 pixel gap between consecutive rows.
        /// </summary>
        public static readonly int _LineSpacing = 26; // In pixels, the line spacing for text and radio buttons
    }
}
