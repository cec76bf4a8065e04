/*
 * Assigns user properties consecutive values from zero, with count members marking the end of the
 * public range and of the full range.
 */
namespace Communicator
{
    public enum MUSERPROPERTY
    {
        MUSERPROP_INVALID_PROPERTY = -1,

        MUSERPROP_HOME_PHONE_NUMBER = 0x0,

        MUSERPROP_WORK_PHONE_NUMBER = 0x1,

        MUSERPROP_MOBILE_PHONE_NUMBER = 0x2,

        MUSERPROP_PAGES_ALLOWED = 0x3,

        /// <summary>
        /// Equals four, counting values 0 through 3, and shares its value with
        /// MUSERPROP_PAGES_ENABLED.
        /// </summary>
        MUSERPROP_NUMBER_OF_PUBLIC_PROPERTIES = 0x4,

        MUSERPROP_PAGES_ENABLED = 0x4,

        MUSERPROP_MOBILE_ONLINE = 0x5,

        MUSERPROP_MSN8_USER = 0x6,

        MUSERPROP_RENDERS_GIF = 0x7,

        MUSERPROP_RENDERS_ISF = 0x8,

        MUSERPROP_SUPPORTS_CHUNKING = 0x9,

        MUSERPROP_RENDERS_AUDIO = 0xA,

        MUSERPROP_CAPTURES_AUDIO = 0xB,

        MUSERPROP_CAPTURES_VIDEO = 0xC,

        /// <summary>
        /// One past the last property, 0xC.
        /// </summary>
        MUSERPROP_NUMBER_OF_PROPERTIES = 0xD,
    }
}
