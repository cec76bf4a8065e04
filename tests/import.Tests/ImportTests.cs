/*
 * Runs import.exe end to end through ImportRun and checks both what it prints and the contacts it
 * leaves in the client's list, one line per contact written as address, tab, service id. Each test
 * chooses a list file, a signin name and a service id. A null signin name means no client is
 * present and an empty one means a signed-out client. Together the tests cover each list reader,
 * the client checks made before any contact is read, and the guards of the import.
 */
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

        [Fact]
        public void TrialStopsAfterItsMaximum()
        {
            // Of four entries only the first two are added, so the maximum here is two contacts,
            // and the limit message follows the last added line.
            string list = ImportRun.WriteList(".txt", "a@x.example", "b@x.example", "c@x.example", "d@x.example");

            ImportRun run = ImportRun.Start(list, SigninName, ServiceId);

            Assert.Equal(new[] { "a@corp.example.com\t" + ServiceId, "b@corp.example.com\t" + ServiceId }, run.Contacts);
            Assert.DoesNotContain("c@corp.example.com", run.Output);
            // Removing carriage returns lets the ending compare the same whatever line ending the
            // output uses.
            Assert.EndsWith("contact added: b@corp.example.com\nYou have reached the maximum usage of this trial version\n", run.Output.Replace("\r", ""));
        }

        // The readers of the other list formats, picked by the file's extension.

        [Fact]
        public void MsnListAddsEachContactAsWritten()
        {
            string list = ImportRun.WriteList(".ctt", "<?xml version=\"1.0\"?>", "<messenger><service><contactlist>",
                "<contact>alice@hotmail.example.com</contact>", "<contact>bob@msn.example.com</contact>",
                "</contactlist></service></messenger>");

            ImportRun run = ImportRun.Start(list, SigninName, ServiceId);

            // Unlike the .txt list, addresses from a .ctt list keep their own domain.
            Assert.Equal(new[] { "alice@hotmail.example.com\t" + ServiceId, "bob@msn.example.com\t" + ServiceId }, run.Contacts);
        }

        [Fact]
        public void MsnListWithDtdIsRefused()
        {
            // The upper-case extension still selects the .ctt reader, and the entity declared in
            // the DTD never becomes a contact.
            string list = ImportRun.WriteList(".CTT", "<?xml version=\"1.0\"?>", "<!DOCTYPE messenger [ <!ENTITY who \"alice@example.com\"> ]>",
                "<messenger><contact>&who;</contact></messenger>");

            ImportRun run = ImportRun.Start(list, SigninName, ServiceId);

            Assert.Contains("DTD", run.Output);
            Assert.Empty(run.Contacts);
        }

        [Fact]
        public void AolListAddsEachAddressOfItsListSection()
        {
            // Only the entries of the list section that hold an address are expected: carol, which
            // has no @, is not added, and the Config section gives nothing.
            string list = ImportRun.WriteList(".blt", "Config {", " version 1", "}", "Buddy {", " list {",
                "  Friends alice@example.com", "  Friends carol", "  Co-workers bob@example.org", " }", "}");

            ImportRun run = ImportRun.Start(list, SigninName, ServiceId);

            Assert.Equal(new[] { "alice@example.com\t" + ServiceId, "bob@example.org\t" + ServiceId }, run.Contacts);
        }

        [Fact]
        public void AolListWithoutListSectionIsRefused()
        {
            ImportRun run = ImportRun.Start(ImportRun.WriteList(".blt", "  Friends alice@example.com"), SigninName, ServiceId);

            Assert.Contains("Invalid AOL file format", run.Output);
            Assert.Empty(run.Contacts);
        }

        [Fact]
        public void YahooListAddsTheAddressOfEachContactLine()
        {
            // The header row yields no contact; each following row gives the address from its
            // third column, whether or not a nickname is set.
            string list = ImportRun.WriteList(".csv", "\"First\",\"Last\",\"Email\",\"Nickname\"",
                "\"Alice\",\"Smith\",\"alice@example.com\",\"\"", "\"Bob\",\"Jones\",\"bob@example.org\",\"bobby\"");

            ImportRun run = ImportRun.Start(list, SigninName, ServiceId);

            Assert.Equal(new[] { "alice@example.com\t" + ServiceId, "bob@example.org\t" + ServiceId }, run.Contacts);
        }

        // The client's checks, before anything is read or added.

        [Fact]
        public void UsageIsPrintedForBothFormsWithoutTheClient()
        {
            // Both usage forms are checked with no client present, so usage must be handled before
            // the client is created.
            foreach (string argument in new[] { "/?", "-?" })
            {
                ImportRun run = ImportRun.Start(argument, null, null);

                Assert.Contains("Tool to import contact list", run.Output);
                Assert.DoesNotContain("You must run this application", run.Output);
            }
        }

        [Fact]
        public void AbsentClientIsReportedAndNothingAdded()
        {
            // A null signin name makes creating the client fail the way an unregistered COM class
            // does.
            ImportRun run = ImportRun.Start(ImportRun.WriteList(".txt", "a@x.example"), null, ServiceId);

            Assert.Contains("You must run this application from the directory in which it was installed", run.Output);
            Assert.Empty(run.Contacts);
        }

        [Fact]
        public void SignedOutClientStartsSigninAndNothingAdded()
        {
            // An empty signin name means a signed-out client: the import starts a sign-in, which
            // is reported on standard error, and then stops.
            ImportRun run = ImportRun.Start(ImportRun.WriteList(".txt", "a@x.example"), "", ServiceId);

            Assert.Contains("sign-in started", run.Error);
            Assert.Contains("You must first logon to Communicator before you can import your contacts", run.Output);
            Assert.Empty(run.Contacts);
        }

        // The guards of the import itself.

        [Fact]
        public void WithoutServiceIdNothingIsAdded()
        {
            ImportRun run = ImportRun.Start(ImportRun.WriteList(".txt", "a@x.example"), SigninName, null);

            Assert.DoesNotContain("contact added", run.Output);
            Assert.Empty(run.Contacts);
        }

        [Fact]
        public void SigninNameWithoutDomainPrintsTheErrorAndNothingAdded()
        {
            // A signin name with no @ has no domain to take. The index-out-of-range message that
            // results is printed on standard output.
            ImportRun run = ImportRun.Start(ImportRun.WriteList(".txt", "a@x.example"), "someone", ServiceId);

            Assert.Contains("Index was outside the bounds of the array.", run.Output);
            Assert.Empty(run.Contacts);
        }

        [Fact]
        public void WithoutArgumentTheProfileLookupFailsHere()
        {
            // With no argument the import tries the IM URI lookup, which fails in this environment
            // and adds nothing.
            ImportRun run = ImportRun.Start(null, SigninName, ServiceId);

            Assert.Contains("Unable to retrieve your Exchange IM URI.", run.Output);
            Assert.Empty(run.Contacts);
        }
    }
}
