// Stand-in for the messaging client's own automation assembly (CommunicatorAPI), which can't be
// had here: only the members that import calls. The client is described by the environment:
//   COMMUNICATOR_SIGNIN_NAME  unset: the client is not there; empty: signed out; else signed in
//   COMMUNICATOR_SERVICE_ID   the signed-in service's id (MyServiceId); unset: null
using System;
using System.Runtime.InteropServices;

namespace CommunicatorAPI
{
    public enum MISTATUS
    {
        MISTATUS_OFFLINE = 1,
        MISTATUS_ONLINE = 2,
    }

    public class MessengerNativeClass
    {
        public MessengerNativeClass()
        {
            // Creating a class that no installed client registers fails as COM fails it.
            if (Environment.GetEnvironmentVariable("COMMUNICATOR_SIGNIN_NAME") == null)
                throw new COMException("Class not registered", unchecked((int)0x80040154));
        }

        public MISTATUS MyStatus
        {
            get { return MySigninName.Length == 0 ? MISTATUS.MISTATUS_OFFLINE : MISTATUS.MISTATUS_ONLINE; }
        }

        public string MySigninName
        {
            get { return Environment.GetEnvironmentVariable("COMMUNICATOR_SIGNIN_NAME") ?? ""; }
        }

        public string MyServiceId
        {
            get { return Environment.GetEnvironmentVariable("COMMUNICATOR_SERVICE_ID"); }
        }

        // The stand-in can't sign anyone in; it only notes the request.
        public void AutoSignin()
        {
            Console.Error.WriteLine("Communicator stand-in: sign-in started");
        }
    }
}
