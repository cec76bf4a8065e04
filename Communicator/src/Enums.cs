/*
 * Named integer constants for a messenger client: connection and proxy kinds, contact lists,
 * presence states, option and profile field indexes, dialog pages, URL kinds, service and transfer
 * flags, and a table of result codes. Some sets number their members 0, 1, 2 in sequence and name
 * a single choice. Others use distinct powers of two so that values can be combined with bitwise
 * OR. The result codes follow the sign convention of COM status codes. Every value is written out,
 * so reordering or adding members never shifts an existing number.
 */
namespace Communicator
{
    /// <summary>
    /// Members run from 0 to 4, and the default value 0 is DISCONNECTED. Proxy kinds here use
    /// different numbers from MPROXYTYPE: SOCKS is 4 here, but MPROXYTYPE_SOCKS4 is 1, so casting
    /// one enum to the other mislabels the value.
    /// </summary>
    public enum MCONNECTIONTYPE
    {
        MCONNECTIONTYPE_DISCONNECTED = 0,
        MCONNECTIONTYPE_DIRECT = 1,
        MCONNECTIONTYPE_BROWSER_PROXY = 2,
        MCONNECTIONTYPE_HTTP_PROXY = 3,
        MCONNECTIONTYPE_SOCKS_PROXY = 4,
    }

    /// <summary>
    /// Powers of two start at 4, with no member for 1 or 2, so one transfer value can carry several
    /// bits, e.g. SENDING | CONNECTED is 36. Without a Flags attribute, ToString on such a
    /// combination prints the number rather than the names, so test bits with a mask, not with
    /// equality.
    /// </summary>
    public enum MFILETRANSFER_FLAGS
    {
        MFTF_SENDING = 4,
        MFTF_RECEIVING = 8,
        MFTF_CONNECTING = 16,
        MFTF_CONNECTED = 32,
        MFTF_DISCONNECTED = 64,
    }

    /// <summary>
    /// SAVE_PASSWORD is 0, so it is the default and cannot be tested as a bit; it amounts to the
    /// absence of DONT_SAVE_PASSWORD. DONT_SAVE_PASSWORD | OVERWRITE_EXISTING gives 3, which has no
    /// name of its own.
    /// </summary>
    public enum MFIRSTTIME_FLAGS
    {
        MFT_SAVE_PASSWORD = 0,
        MFT_DONT_SAVE_PASSWORD = 1,
        MFT_OVERWRITE_EXISTING = 2,
    }

    public enum MFOLDER
    {
        MFOLDER_INBOX = 0,
        MFOLDER_ALL_OTHER_FOLDERS = 1,
    }

    /// <summary>
    /// Bits 1, 4 and 8 are used, with 2 left out, and MIF_NONE is 0, which is how a zeroed or
    /// default value reads. REQUEST_IP | PROVIDE_IP is 12.
    /// </summary>
    public enum MINVITE_FLAGS
    {
        MIF_NONE = 0,
        MIF_REQUEST_LAUNCH = 1,
        MIF_REQUEST_IP = 4,
        MIF_PROVIDE_IP = 8,
    }

    /// <summary>
    /// Consecutive values 0 to 4 each name one list and are not bits, so compare them for equality
    /// rather than combining them.
    /// </summary>
    public enum MLIST
    {
        MLIST_CONTACT = 0,
        MLIST_ALLOW = 1,
        MLIST_BLOCK = 2,
        MLIST_REVERSE = 3,
        MLIST_PROMPT = 4,
    }

    /// <summary>
    /// Option indexes run from 0 to 16 with no gaps. The plain HTTP server and port come last at 15
    /// and 16, after the idle and detection options, not beside the HTTPS pair at 4 and 7.
    /// </summary>
    public enum MLOCALOPTION
    {
        MLOPT_PROXY_STATE = 0,
        MLOPT_PROXY_TYPE = 1,
        MLOPT_SOCKS4_SERVER = 2,
        MLOPT_SOCKS5_SERVER = 3,
        MLOPT_HTTPS_SERVER = 4,
        MLOPT_SOCKS4_PORT = 5,
        MLOPT_SOCKS5_PORT = 6,
        MLOPT_HTTPS_PORT = 7,
        MLOPT_SOCKS5_USERNAME = 8,
        MLOPT_SOCKS5_PASSWORD = 9,
        MLOPT_SERVER_NAME = 10,
        MLOPT_ENABLE_IDLE_DETECT = 11,
        MLOPT_IDLE_THRESHOLD = 12,
        MLOPT_IDLE_DETECTABLE = 13,
        MLOPT_SS_DETECTABLE = 14,
        MLOPT_HTTP_SERVER = 15,
        MLOPT_HTTP_PORT = 16,
    }

    /// <summary>
    /// These are upper bounds rather than choices. SERVICE_STRING and PROXY_STRING share the value
    /// 255, so converting 255 back to a name can give either one. MAX_PORT_NUMBER is 65535, the
    /// largest 16-bit unsigned value and the highest TCP or UDP port.
    /// </summary>
    public enum MLOCALOPTION_LIMITS
    {
        MLOPT_MAX_SERVICE_STRING = 255,
        MLOPT_MAX_PROXY_STRING = 255,
        MLOPT_MAX_PORT_NUMBER = 65535,
        MLOPT_MAX_IDLE_THRESHOLD = 999,
    }

    public enum MMSGPRIVACY
    {
        MMSGPRIVACY_BLOCK_LIST_EXCLUDED = 0,
        MMSGPRIVACY_ALLOW_LIST_ONLY = 1,
    }

    /// <summary>
    /// Values rise with how much is reported, 0 for none, 1 for errors and 2 for all, so a test
    /// such as value &gt;= ERRORS_ONLY selects both reporting levels.
    /// </summary>
    public enum MMSGTYPE
    {
        MMSGTYPE_NO_RESULT = 0,
        MMSGTYPE_ERRORS_ONLY = 1,
        MMSGTYPE_ALL_RESULTS = 2,
    }

    /// <summary>
    /// Page indexes run from 0 to 10 in sequence; each picks one page, so values are not combined.
    /// </summary>
    public enum MOPTDLGPAGE
    {
        MOPTDLG_GENERAL_PAGE = 0,
        MOPTDLG_PRIVACY_PAGE = 1,
        MOPTDLG_EXCHANGE_PAGE = 2,
        MOPTDLG_ACCOUNTS_PAGE = 3,
        MOPTDLG_CONNECTION_PAGE = 4,
        MOPTDLG_PREFERENCES_PAGE = 5,
        MOPTDLG_SERVICES_PAGE = 6,
        MOPTDLG_INSTANT_MESSAGE_PAGE = 7,
        MOPTDLG_ALERTS_PAGE = 8,
        MOPTDLG_RULES_PAGE = 9,
        MOPTDLG_PHONE_PAGE = 10,
    }

    public enum MPFLFIELD
    {
        MPFLFIELD_COUNTRY = 0,
        MPFLFIELD_POSTALCODE = 1,
        MPFLFIELD_LANG_PREFERENCE = 2,
        MPFLFIELD_GENDER = 3,
        MPFLFIELD_PREFERRED_EMAIL = 4,
        MPFLFIELD_NICKNAME = 5,
        MPFLFIELD_ACCESSIBILITY = 6,
        MPFLFIELD_WALLET = 7,
        MPFLFIELD_DIRECTORY = 8,
        MPFLFIELD_INETACCESS = 9,
        MPFLFIELD_SIPPROFILE = 10,
    }

    public enum MPROMPT
    {
        MPROMPT_YES_IF_NOT_ALLOWED_OR_BLOCKED = 0,
        MPROMPT_NO_ADD_TO_ALLOW = 1,
    }

    /// <summary>
    /// HTTPS is 3 and HTTP is 4 here, while MCONNECTIONTYPE uses 3 for its HTTP proxy, so convert
    /// between the two by name, not by cast.
    /// </summary>
    public enum MPROXYTYPE
    {
        MPROXYTYPE_NO_PROXY = 0,
        MPROXYTYPE_SOCKS4 = 1,
        MPROXYTYPE_SOCKS5 = 2,
        MPROXYTYPE_HTTPS = 3,
        MPROXYTYPE_HTTP = 4,
    }

    /// <summary>
    /// Eleven distinct powers of two from 1 to 1024 give one capability per bit, so a service's
    /// capabilities combine into one mask. For example, PRIMARY | BLOCKING | PAGING is 1 + 8 + 1024
    /// = 1033, and (mask &amp; MSF_BLOCKING) != 0 tests one of them.
    /// </summary>
    public enum MSERVICE_FLAGS
    {
        MSF_PRIMARY = 1,
        MSF_APP_INVITE = 2,
        MSF_MULTI_IM = 4,
        MSF_BLOCKING = 8,
        MSF_UNAME_IN_EMAIL_FMT = 16,
        MSF_LOCAL_LISTS = 32,
        MSF_FIND_USER = 64,
        MSF_INVITE_MAIL = 128,
        MSF_INTERNET = 256,
        MSF_NO_ALLOW_LIST = 512,
        MSF_PAGING = 1024,
    }

    /// <summary>
    /// The negative E values have the high bit set and mark failures, while the positive S values
    /// and S_OK at 0 mark success, so checking the sign, as with COM HRESULTs, separates the two
    /// groups. The failure codes mostly rise by one but skip in places, e.g. from DNS_A_RES_FAIL at
    /// -2130705575 to NO_SERVER_ADDRESS_SPECIFIED at -2130705568, so a range check across them also
    /// accepts unnamed values.
    /// </summary>
    public enum MSGRConstants
    {
        MSGR_E_CONNECT = -2130705663,
        MSGR_E_INVALID_SERVER_NAME = -2130705662,
        MSGR_E_INVALID_PASSWORD = -2130705661,
        MSGR_E_ALREADY_LOGGED_ON = -2130705660,
        MSGR_E_SERVER_VERSION = -2130705659,
        MSGR_E_LOGON_TIMEOUT = -2130705658,
        MSGR_E_LIST_FULL = -2130705657,
        MSGR_E_AI_REJECT = -2130705656,
        MSGR_E_AI_REJECT_NOT_INST = -2130705655,
        MSGR_E_USER_NOT_FOUND = -2130705654,
        MSGR_E_ALREADY_IN_LIST = -2130705653,
        MSGR_E_DISCONNECTED = -2130705652,
        MSGR_E_UNEXPECTED = -2130705651,
        MSGR_E_SERVER_TOO_BUSY = -2130705650,
        MSGR_E_INVALID_AUTH_PACKAGES = -2130705649,
        MSGR_E_NEWER_CLIENT_AVAILABLE = -2130705648,
        MSGR_E_AI_TIMEOUT = -2130705647,
        MSGR_E_CANCEL = -2130705646,
        MSGR_E_TOO_MANY_MATCHES = -2130705645,
        MSGR_E_SERVER_UNAVAILABLE = -2130705644,
        MSGR_E_LOGON_UI_ACTIVE = -2130705643,
        MSGR_E_OPTION_UI_ACTIVE = -2130705642,
        MSGR_E_CONTACT_UI_ACTIVE = -2130705641,
        MSGR_E_PRIMARY_SERVICE_NOT_LOGGED_ON = -2130705640,
        MSGR_E_LOGGED_ON = -2130705639,
        MSGR_E_CONNECT_PROXY = -2130705638,
        MSGR_E_PROXY_AUTH = -2130705637,
        MSGR_E_PROXY_AUTH_TYPE = -2130705636,
        MSGR_E_INVALID_PROXY_NAME = -2130705635,
        MSGR_E_NOT_LOGGED_ON = -2130705634,
        MSGR_E_POPUP_UI_ACTIVE = -2130705633,
        MSGR_E_NOT_PRIMARY_SERVICE = -2130705632,
        MSGR_E_TOO_MANY_SESSIONS = -2130705631,
        MSGR_E_TOO_MANY_MESSAGES = -2130705630,
        MSGR_E_REMOTE_LOGIN = -2130705629,
        MSGR_E_INVALID_FRIENDLY_NAME = -2130705628,
        MSGR_E_SESSION_FULL = -2130705627,
        MSGR_E_NOT_ALLOWING_NEW_USERS = -2130705626,
        MSGR_E_INVALID_DOMAIN = -2130705625,
        MSGR_E_TCP_ERROR = -2130705624,
        MSGR_E_SESSION_TIMEOUT = -2130705623,
        MSGR_E_MULTIPOINT_SESSION_BEGIN_TIMEOUT = -2130705622,
        MSGR_E_MULTIPOINT_SESSION_END_TIMEOUT = -2130705621,
        MSGR_E_REVERSE_LIST_FULL = -2130705620,
        MSGR_E_SERVER_ERROR = -2130705619,
        MSGR_E_SYSTEM_CONFIG = -2130705618,
        MSGR_E_NO_DIRECTORY = -2130705617,
        MSGR_E_RETRY_SET = -2130705616,
        MSGR_E_CHILD_WITHOUT_CONSENT = -2130705615,
        MSGR_E_USER_CANCELLED = -2130705614,
        MSGR_E_CANCEL_BEFORE_CONNECT = -2130705613,
        MSGR_E_VOICE_IM_TIMEOUT = -2130705612,
        MSGR_E_NOT_ACCEPTING_PAGES = -2130705611,
        MSGR_E_EMAIL_PASSPORT_NOT_VALIDATED = -2130705610,
        MSGR_E_AUDIO_UI_ACTIVE = -2130705609,
        MSGR_E_NO_HARDWARE = -2130705608,
        MSGR_E_PAGING_UNAVAILABLE = -2130705607,
        MSGR_E_PHONE_INVALID_NUMBER = -2130705606,
        MSGR_E_PHONE_NO_FUNDS = -2130705605,
        MSGR_E_VOICE_NO_ANSWER = -2130705604,
        MSGR_E_VOICE_WAVEIN_DEVICE = -2130705603,
        MSGR_E_FT_TIMEOUT = -2130705602,
        MSGR_E_MESSAGE_TOO_LONG = -2130705601,
        MSGR_E_VOICE_FIREWALL = -2130705600,
        MSGR_E_VOICE_NETCONN = -2130705599,
        MSGR_E_PHONE_CIRCUITS_BUSY = -2130705598,
        MSGR_E_SERVER_PROTOCOL = -2130705597,
        MSGR_E_UNAVAILABLE_VIA_HTTP = -2130705596,
        MSGR_E_PHONE_INVALID_PIN = -2130705595,
        MSGR_E_PHONE_PINPROCEED_TIMEOUT = -2130705594,
        MSGR_E_SERVER_SHUTDOWN = -2130705593,
        MSGR_E_CLIENT_DISALLOWED = -2130705592,
        MSGR_E_PHONE_CALL_NOT_COMPLETE = -2130705591,
        MSGR_E_GROUPS_NOT_ENABLED = -2130705590,
        MSGR_E_GROUP_ALREADY_EXISTS = -2130705589,
        MSGR_E_TOO_MANY_GROUPS = -2130705588,
        MSGR_E_GROUP_DOES_NOT_EXIST = -2130705587,
        MSGR_E_USER_NOT_GROUP_MEMBER = -2130705586,
        MSGR_E_GROUP_NAME_TOO_LONG = -2130705585,
        MSGR_E_GROUP_NOT_EMPTY = -2130705584,
        MSGR_E_BAD_GROUP_NAME = -2130705583,
        MSGR_E_PHONESERVICE_UNAVAILABLE = -2130705582,
        MSGR_E_CANNOT_RENAME = -2130705581,
        MSGR_E_CANNOT_DELETE = -2130705580,
        MSGR_E_INVALID_SERVICE = -2130705579,
        MSGR_E_POLICY_RESTRICTED = -2130705578,
        MSGR_E_BUSY = -2130705577,
        MSGR_E_DNS_SRV_FAIL = -2130705576,
        MSGR_E_DNS_A_RES_FAIL = -2130705575,
        MSGR_E_NO_SERVER_ADDRESS_SPECIFIED = -2130705568,
        MSGR_E_TLS_FAIL = -2130705567,
        MSGR_E_INCOMPATIBLE_ENCRYPTION = -2130705566,
        MSGR_E_SSL_TUNNEL_FAILED = -2130705565,
        MSGR_E_SIP_TIMEOUT = -2130705564,
        MSGR_E_INCOMPATIBLE_IM = -2130705563,
        MSGR_E_MIM_ADD_TO_CONTACTS_FAIL = -2130705562,
        MSGR_E_INVALID_ADDRESS_FORMAT = -2130705561,
        MSGR_E_INVALID_CERTIFICATE = -2130705560,
        MSGR_E_AUTH_TIME_SKEW = -2130705559,
        MSGR_E_CHANGED_CREDENTIALS = -2130705552,
        MSGR_E_SIP_LOGIN_FORBIDDEN = -2130705551,
        MSGR_E_SIP_HIGH_SECURITY_SET_TLS = -2130705550,
        MSGR_E_CALLEE_INSUFFICIENT_SECURITY_LEVEL = -2130705549,
        MSGR_E_CALLER_PEER2PEER_CALLS_NOT_ALLOWED = -2130705548,
        MSGR_E_SIP_UDP_UNSUPPORTED = -2130705547,
        MSGR_E_SIP_SEARCH_FORBIDDEN = -2130705546,
        MSGR_E_INVALID_SERVER_VERSION = -2130705545,
        MSGR_E_AUTH_SERVER_UNAVAILABLE = -2130705544,
        MSGR_E_SESSION_RESTRICTED = -2130705536,
        MSGR_E_MANAGED_USER_INVALID_CVR = -2130705535,
        MSGR_E_RESTRICTED_USER = -2130705534,
        MSGR_E_PROXY_AUTH_REQUIRED = -2130705533,
        MSGR_E_PROXY_REALM_MISMATCH = -2130705532,
        MSGR_E_PROXY_PASSWORD_INCORRECT = -2130705531,
        MSGR_E_RESTRICTED_USER_LOGON_RESTRICED = -2130705530,
        MSGR_E_IE_OFFLINE = -2130705529,
        MSGR_E_IE_CANT_CONNECT = -2130705528,
        MSGR_E_ACCOUNT_ERROR_REDIRECT = -2130705527,
        MSGR_E_INCOMING_INVITE_CANCELLED = -2130705520,
        MSGR_E_INVITE_ACCEPTED_ELSEWHERE = -2130705519,
        MSGR_E_APP_INVITE_NOT_ACCEPTABLE = -2130705518,
        /// <summary>
        /// These success codes still report a condition. They are positive, so a check that accepts
        /// only 0 as success would treat them as failures.
        /// </summary>
        MSGR_S_ALREADY_IN_THE_MODE = 16777985,
        MSGR_S_TRANSFER_SEND_BEGUN = 16777986,
        MSGR_S_TRANSFER_SEND_FINISHED = 16777987,
        MSGR_S_TRANSFER_RECEIVE_BEGUN = 16777988,
        MSGR_S_TRANSFER_RECEIVE_FINISHED = 16777989,
        MSGR_S_GROUP_ALREADY_EXISTS = 16777990,
        MSGR_S_SESSION_PENDING = 16777991,
        MSGR_S_CONV_ID_MATCH = 16777992,
        /// <summary>
        /// MSGR_E_FAIL lies outside the messenger-specific run of failure codes that starts at
        /// -2130705663, so a range test over that run does not catch it.
        /// </summary>
        MSGR_E_FAIL = -2147467259,
        MSGR_S_OK = 0,
    }

    /// <summary>
    /// These are not flags. Every value from 2 to 130 leaves remainder 2 when divided by 4, so each
    /// shares the bit of ONLINE, e.g. INVISIBLE 6 &amp; ONLINE 2 is 2, so compare with equality.
    /// The LOCAL values are multiples of 256, above every other member, and 768 equals 256 | 512,
    /// so masking with 256 also matches SYNCHRONIZING.
    /// </summary>
    public enum MSTATE
    {
        MSTATE_UNKNOWN = 0,
        MSTATE_OFFLINE = 1,
        MSTATE_ONLINE = 2,
        MSTATE_INVISIBLE = 6,
        MSTATE_BUSY = 10,
        MSTATE_BE_RIGHT_BACK = 14,
        MSTATE_IDLE = 18,
        MSTATE_AWAY = 34,
        MSTATE_ON_THE_PHONE = 50,
        MSTATE_OUT_TO_LUNCH = 66,
        MSTATE_IN_A_MEETING = 82,
        MSTATE_OUT_OF_OFFICE = 98,
        MSTATE_DO_NOT_DISTURB = 114,
        MSTATE_IN_A_CONFERENCE = 130,
        MSTATE_LOCAL_FINDING_SERVER = 256,
        MSTATE_LOCAL_CONNECTING_TO_SERVER = 512,
        MSTATE_LOCAL_SYNCHRONIZING_WITH_SERVER = 768,
        MSTATE_LOCAL_DISCONNECTING_FROM_SERVER = 1024,
    }

    /// <summary>
    /// LOGGED_ON is 0, so an uninitialized or default MSVCSTATUS reads as logged on, not as
    /// NOT_LOGGED_ON.
    /// </summary>
    public enum MSVCSTATUS
    {
        MSS_LOGGED_ON = 0,
        MSS_NOT_LOGGED_ON = 1,
        MSS_LOGGING_ON = 2,
        MSS_LOGGING_OFF = 3,
    }

    /// <summary>
    /// Bits 1, 2, 4 and 8 combine, e.g. MANDATORY | BGDLCOMPLETE is 10.
    /// </summary>
    public enum MUPDATE_FLAGS
    {
        MUPDATE_OPTIONAL = 1,
        MUPDATE_MANDATORY = 2,
        MUPDATE_BRANDED = 4,
        MUPDATE_BGDLCOMPLETE = 8,
    }

    /// <summary>
    /// Kinds 0 to 12 name URLs, and MAX_NUM_URL is 13, the count of those kinds. It serves as an
    /// exclusive upper bound and is not itself a URL kind.
    /// </summary>
    public enum MURLTYPE
    {
        MURLTYPE_CHANGE_PASSWORD = 0,
        MURLTYPE_CHANGE_INFO = 1,
        MURLTYPE_COMPOSE_EMAIL = 2,
        MURLTYPE_GO_TO_EMAIL_INBOX = 3,
        MURLTYPE_GO_TO_EMAIL_FOLDERS = 4,
        MURLTYPE_MOBILE_SIGNUP = 5,
        MURLTYPE_CHANGE_MOBILE_INFO = 6,
        MURLTYPE_CHANGE_PROFILE = 7,
        MURLTYPE_CHAT = 8,
        MURLTYPE_POST_URL_REQUEST = 9,
        MURLTYPE_ADDRESS_BOOK = 10,
        MURLTYPE_ADVANCED_SEARCH = 11,
        MURLTYPE_SEARCH_BY_INTEREST = 12,
        MURLTYPE_MAX_NUM_URL = 13,
    }

    /// <summary>
    /// These types only carry values across COM as parameters and properties; no member of them
    /// is named here, so they declare none.
    /// </summary>
    public enum SSTATE
    {
    }

    /// <summary>
    /// With no members, a value of this type or of the empty types below comes only from a cast or
    /// from the default 0. Enum.IsDefined is false for every value, and ToString prints the number,
    /// e.g. (RTC_PRESENCE_DEVICE_STATUS)3 gives "3".
    /// </summary>
    public enum RTC_PRESENCE_DEVICE_STATUS
    {
    }

    public enum RTC_PRESENCE_SET_TYPE
    {
    }

    public enum RTC_PRESENCE_VALID_WITH
    {
    }

    public enum RTC_TERMINATE_REASON
    {
    }

    public enum PHONE_STATUS
    {
    }

}
