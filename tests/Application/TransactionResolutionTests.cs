/*
 * Exercises private members of TransactionResolver by reflection. One test builds a lookup request
 * from transactions that have no saveset ID; the others extract a transaction ID from saveset ID
 * strings. Call looks up a non-public instance method by name and invokes it on a new resolver, so
 * these tests follow those private signatures.
 */
using System.Reflection;
using ALRIDEX.Accelerator.Application;
using Xunit;

namespace Accelerator.Tests
{
    public class TransactionResolutionTests
    {
        private static object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(TransactionResolver).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            // Invoke copies ref and out values back into the args array, which lets the caller
            // read an updated value after the call.
            return m.Invoke(new TransactionResolver(false), args);
        }

        [Fact]
        public void LookupRequest_GroupsTransactionsByVaultStoreAndVaultAndRaisesTheHighestSample()
        {
            var unresolved = new SSIDlessTransactions();
            unresolved.Transactions.AddTransactionsRow(MakeRow(unresolved, 5, "T1 ", "V1", "VS1"));
            unresolved.Transactions.AddTransactionsRow(MakeRow(unresolved, 9, "T2", "V1", "VS1"));
            unresolved.Transactions.AddTransactionsRow(MakeRow(unresolved, 7, "T3", "V2", "VS1"));
            unresolved.Transactions.AddTransactionsRow(MakeRow(unresolved, 3, "T4", "V3", "VS2"));

            // The second argument is passed by reference: it starts at 4 and ends at 9, the
            // highest VaultSampleID among the four rows.
            object[] args = { unresolved.Transactions, 4L };
            var request = (LookupTransactionDS)Call("MakeTransactionXML", args);

            Assert.Equal(9L, (long)args[1]);
            // The four rows span two vault stores (VS1, VS2) and three vaults, so the request
            // holds two store entries and each vault points to its own store.
            Assert.Equal(2, request.LookupVaultStore.Count);
            Assert.Equal("VS1", request.LookupVault.FindByVID("V2").VSID);
            Assert.Equal("V3", request.LookupTransaction[3].VID);
            // The first row was added as "T1 " with a trailing space, and the request holds it as
            // "T1".
            Assert.Equal("T1", request.LookupTransaction[0].TID);
            Assert.Contains("<LookupVault>", request.GetXml());
        }

        private static SSIDlessTransactions.TransactionsRow MakeRow(SSIDlessTransactions ds, long sample, string tid, string vault, string store)
        {
            var row = ds.Transactions.NewTransactionsRow();
            row.VaultSampleID = sample;
            row.TransactionID = tid;
            row.ALRIDEXVaultEntryID = vault;
            row.VaultStoreEntryID = store;
            return row;
        }

        /// <summary>
        /// In the GUID case, hyphens go after the 8th, 12th, 16th and 20th characters of the text
        /// after the last tilde, and a 31-character tail is padded with a trailing 0 to 32. Without
        /// a tilde the result is an empty ID. The unformatted variant returns the tail unchanged.
        /// </summary>
        [Theory]
        [InlineData("TIDFromSSID_GUID", "18~SERVER~~2008070816~9c09369c0ddc4b5db20f9f4f994d4d0024210000", "9c09369c-0ddc-4b5d-b20f-9f4f994d4d0024210000")]
        [InlineData("TIDFromSSID_GUID", "1~S~07382CBACAC242FDA7B78A64156DF57", "07382CBA-CAC2-42FD-A7B7-8A64156DF570")]
        [InlineData("TIDFromSSID_GUID", "NOTILDE", "")]
        [InlineData("TIDFromSSID_Unformatted", "0~DISKTESTER~07382CBACAC242FDA7B78A64156DF57B0C140000", "07382CBACAC242FDA7B78A64156DF57B0C140000")]
        public void SavesetIds_GiveTheTransactionIdTheyWereMatchedOn(string method, string ssid, string tid)
        {
            Assert.Equal(tid, Call(method, ssid));
        }
    }
}
