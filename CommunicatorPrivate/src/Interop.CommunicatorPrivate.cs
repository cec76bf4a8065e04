/*
 * Defines integer constants for communication sessions: session states, result codes and flag
 * bits. Each set appears twice, once under a numbered name and once under a readable name, with
 * the same members and the same values. Because both enums in a pair use int and the same numbers,
 * a cast between them keeps the number and lands on the member with the same name.
 */
namespace CommunicatorPrivate
{
    /// <summary>
    /// Mirrors SESSION_STATE member for member, so a cast to SESSION_STATE keeps each name.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrpriv_0000_0001
    {
        SS_UNKNOWN = 0,
        SS_READY = 1,
        SS_INVITATION = 2,
        SS_ACCEPTED = 3,
        SS_CONNECTED = 4,
        SS_CANCELLED = 5,
        SS_DECLINED = 6,
        SS_TERMINATED = 7,
        SS_HOLD = 8,
        SS_HELD = 9
    }

    /// <summary>
    /// States run from 0 to 9 with no gaps. SS_UNKNOWN is 0, so an uninitialized field or
    /// default(SESSION_STATE) reads as SS_UNKNOWN.
    /// </summary>
    public enum SESSION_STATE
    {
        SS_UNKNOWN = 0,
        SS_READY = 1,
        SS_INVITATION = 2,
        SS_ACCEPTED = 3,
        SS_CONNECTED = 4,
        SS_CANCELLED = 5,
        SS_DECLINED = 6,
        SS_TERMINATED = 7,
        SS_HOLD = 8,
        SS_HELD = 9
    }

    public enum __MIDL___MIDL_itf_msgrpriv_0000_0002
    {
        /// <summary>
        /// Literals such as 0x81000601 exceed int.MaxValue, so unchecked is needed to reinterpret
        /// their bits as a negative int. For example, 0x81000601 is 2164262401, and 2164262401 -
        /// 4294967296 gives -2130704895.
        /// </summary>
        SR_APPLICATION_LAUNCH_FAILED = unchecked((int)0x81000601),
        SR_INVITATION_DECLINED = unchecked((int)0x81000602),
        SR_CONNECTION_FAILURE = unchecked((int)0x81000603),
        SR_AUTHENTICATION_FAILED = unchecked((int)0x81000604),
        SR_SESSION_NOT_READY = unchecked((int)0x81000605),
        SR_SESSION_CANCELLED_LOCAL = unchecked((int)0x81000606),
        SR_SESSION_CANCELLED_REMOTE = unchecked((int)0x81000607),
        SR_SESSION_PROTOCOL_ERROR = unchecked((int)0x81000608),
        SR_SESSION_TIMEOUT = unchecked((int)0x81000609),
        SR_CANCEL_BEFORE_CONNECT = unchecked((int)0x8100060A),
        SR_NOT_INVITEE = unchecked((int)0x8100060B),
        SR_NOT_INVITER = unchecked((int)0x8100060C),
        SR_APP_ALREADY_REGISTERED = unchecked((int)0x8100060D),
        SR_APP_NOT_REGISTERED = unchecked((int)0x8100060E),
        SR_NOT_VALID_FOR_APP_INVITE = unchecked((int)0x8100060F),
        SR_APP_NOT_SPECIFIED = unchecked((int)0x81000610),
        SR_CONTEXT_DATA_OVER_LIMIT = unchecked((int)0x81000611),
        SR_NO_USER_INVITED = unchecked((int)0x81000612),
        SR_INVITED_SELF = unchecked((int)0x81000613),
        SR_SESSION_STATE_INVALID = unchecked((int)0x81000614),
        SR_INVITATION_SEND_FAILURE = unchecked((int)0x81000615),
        SR_CANCEL_SEND_FAILURE = unchecked((int)0x81000616),
        SR_DECLINE_SEND_FAILURE = unchecked((int)0x81000617),
        SR_ACCEPT_SEND_FAILURE = unchecked((int)0x81000618),
        SR_CONTEXT_DATA_SEND_FAILURE = unchecked((int)0x81000619),
        /// <summary>
        /// Numbering skips from 0x81000619 to 0x81000620, so 0x8100061A through 0x8100061F are not
        /// defined members here.
        /// </summary>
        SR_SESSION_ACCEPTED_ELSEWHERE = unchecked((int)0x81000620),
        SR_VOICE_ALREADY_ACTIVE = unchecked((int)0x81000621)
    }

    /// <summary>
    /// Matches the numbered result enum value for value. An int result code can be cast to either
    /// enum, and Enum.IsDefined tells whether it names a member.
    /// </summary>
    public enum SESSION_RESULT
    {
        SR_APPLICATION_LAUNCH_FAILED = unchecked((int)0x81000601),
        SR_INVITATION_DECLINED = unchecked((int)0x81000602),
        SR_CONNECTION_FAILURE = unchecked((int)0x81000603),
        SR_AUTHENTICATION_FAILED = unchecked((int)0x81000604),
        SR_SESSION_NOT_READY = unchecked((int)0x81000605),
        SR_SESSION_CANCELLED_LOCAL = unchecked((int)0x81000606),
        SR_SESSION_CANCELLED_REMOTE = unchecked((int)0x81000607),
        SR_SESSION_PROTOCOL_ERROR = unchecked((int)0x81000608),
        SR_SESSION_TIMEOUT = unchecked((int)0x81000609),
        SR_CANCEL_BEFORE_CONNECT = unchecked((int)0x8100060A),
        SR_NOT_INVITEE = unchecked((int)0x8100060B),
        SR_NOT_INVITER = unchecked((int)0x8100060C),
        SR_APP_ALREADY_REGISTERED = unchecked((int)0x8100060D),
        SR_APP_NOT_REGISTERED = unchecked((int)0x8100060E),
        SR_NOT_VALID_FOR_APP_INVITE = unchecked((int)0x8100060F),
        SR_APP_NOT_SPECIFIED = unchecked((int)0x81000610),
        SR_CONTEXT_DATA_OVER_LIMIT = unchecked((int)0x81000611),
        SR_NO_USER_INVITED = unchecked((int)0x81000612),
        SR_INVITED_SELF = unchecked((int)0x81000613),
        SR_SESSION_STATE_INVALID = unchecked((int)0x81000614),
        SR_INVITATION_SEND_FAILURE = unchecked((int)0x81000615),
        SR_CANCEL_SEND_FAILURE = unchecked((int)0x81000616),
        SR_DECLINE_SEND_FAILURE = unchecked((int)0x81000617),
        SR_ACCEPT_SEND_FAILURE = unchecked((int)0x81000618),
        SR_CONTEXT_DATA_SEND_FAILURE = unchecked((int)0x81000619),
        SR_SESSION_ACCEPTED_ELSEWHERE = unchecked((int)0x81000620),
        SR_VOICE_ALREADY_ACTIVE = unchecked((int)0x81000621)
    }

    /// <summary>
    /// Mirrors SESSION_FLAGS member for member.
    /// </summary>
    public enum __MIDL___MIDL_itf_msgrpriv_0000_0003
    {
        SF_NONE = 0,
        SF_INVITER = 0x00000001,
        SF_INVITEE = 0x00000002,
        SF_APP_INVITE_COMPATIBLE = 0x00000004
    }

    /// <summary>
    /// Apart from SF_NONE, each member is a single bit, so members can be combined with bitwise OR
    /// and tested with AND. The enum carries no [Flags] attribute, so ToString on a combination
    /// gives the number: SF_INVITER | SF_APP_INVITE_COMPATIBLE prints "5".
    /// </summary>
    public enum SESSION_FLAGS
    {
        SF_NONE = 0,
        SF_INVITER = 0x00000001,
        SF_INVITEE = 0x00000002,
        SF_APP_INVITE_COMPATIBLE = 0x00000004
    }
}
