namespace Communicator {
    /// <summary>
    /// Members without explicit values count up from zero (LCS is 1, WAB is 4), so reordering
    /// changes stored numbers.
    /// </summary>
    public enum CONTACTTYPE {
        CONTACTTYPE_NONE = 0,
        CONTACTTYPE_LCS,
        CONTACTTYPE_REF_OUTLOOK,
        CONTACTTYPE_REF_GAL,
        CONTACTTYPE_REF_WAB,
    }

    public enum CONTACT_ALERT_TYPE {
        CONTACT_ALERT_TYPE_NONE = 0,
        /// <summary>
        /// Implicitly 1.
        /// </summary>
        CONTACT_ALERT_TYPE_SMARTCAMP,
    }
}
