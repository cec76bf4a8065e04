using Xunit;

namespace contacts.Tests
{
    public class ImportTests
    {
        const string SigninName = "someone@corp.example.com";
        const string ServiceId = "{service-1}";

        [Fact]
        public void ExchangeImListAddsEachContactUnderTheSignedInDomain()
        {
            string list = ImportRun.WriteList(".txt", "alice@old.example.org", "bob@other.example.net");

            ImportRun run = ImportRun.Start(list, SigninName, ServiceId);

            Assert.Contains("contact added: alice@corp.example.com", run.Output);
            Assert.Contains("contact added: bob@corp.example.com", run.Output);
            Assert.Equal(new[] { "alice@corp.example.com\t" + ServiceId, "bob@corp.example.com\t" + ServiceId }, run.Contacts);
        }
    }
}
