namespace Communicator
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class interface of MsgrObjectClass: its default interface IMsgrObject2 and its events.
    /// CoClass lets a caller write new MsgrObject(), which creates MsgrObjectClass.
    /// </summary>
    [ComImport, Guid("218CB455-20B6-11D2-8E17-0000F803A446"), CoClass(typeof(MsgrObjectClass))]
    public interface MsgrObject : IMsgrObject2, DMsgrObjectEvents_Event
    {
    }
}
