/*
 * Tests how the middle-tier client reads its remoting channel settings and routes service calls.
 * Channel settings are read inside a throwaway application domain whose config file holds only the
 * test's appSettings. The reading code copies the returned dictionary and the secure flag into
 * domain data, so the test reads them back from outside. Service calls go through the static
 * RBOClient.AlternativeBroker, set for a test and cleared in finally. That shared static is why
 * the class sits in the "RBOClient" collection, whose tests xUnit never runs in parallel.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.IO;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    [Collection("RBOClient")]
    public class RBOClientTests
    {
        /// <summary>
        /// Runs the reads in a domain whose config file holds the given appSettings lines.
        /// </summary>
        static AppDomain InDomainWithSettings(string settings, CrossAppDomainDelegate reads)
        {
            // The Guid keeps repeated or concurrent runs from writing to the same config file.
            string file = Path.Combine(Path.GetTempPath(), "RBOClientTests." + Guid.NewGuid() + ".config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration><appSettings>" + settings + "</appSettings></configuration>");
            // The new domain keeps the current base directory so it can load the same assemblies,
            // while its own config file supplies the settings.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file };
            AppDomain domain = AppDomain.CreateDomain("RBOClientTests", null, setup);
            domain.DoCallBack(reads);
            // The domain is returned still loaded so the caller can read its data; each caller
            // must unload it.
            File.Delete(file);
            return domain;
        }

        /// <summary>
        /// Runs inside the new domain, so it can hand results out only through domain data; the "7"
        /// passed in comes back appended to the proxy name.
        /// </summary>
        static void ReadChannelConfiguration()
        {
            bool secure;
            IDictionary config = RBOClient.ClientChannelConfiguration("7", out secure);
            foreach (DictionaryEntry entry in config)
                AppDomain.CurrentDomain.SetData((string)entry.Key, entry.Value);
            AppDomain.CurrentDomain.SetData("secured", secure);
        }

        [Fact]
        public void MissingSettingGivesTheDefaultChannelWithTheCustomersProxyName()
        {
            AppDomain domain = InDomainWithSettings("", ReadChannelConfiguration);
            try
            {
                Assert.Equal("Client Port", domain.GetData("name"));
                Assert.Equal("Accelerator Client - 7", domain.GetData("proxyName"));
                Assert.Equal("8085", domain.GetData("proxyPort"));
                Assert.Equal(true, domain.GetData("secured"));
                // Pairs without a value are left out.
                Assert.Null(domain.GetData("servicePrincipalName"));
            }
            finally { AppDomain.Unload(domain); }
        }

        [Fact]
        public void ConfiguredProxyNameGetsTheCustomerIDAndPortFallsBackToTheRemotePort()
        {
            // The setting is a comma-separated list of key=value pairs with no port. The port
            // falls back to RemotePort, 9123, and the configured proxy name gets " - 7" appended.
            AppDomain domain = InDomainWithSettings(
                "<add key=\"Remoting Configuration\" value=\"name=Test Channel, proxyName=Proxy, secure=false\"/>" +
                "<add key=\"RemotePort\" value=\"9123\"/>", ReadChannelConfiguration);
            try
            {
                Assert.Equal("Test Channel", domain.GetData("name"));
                Assert.Equal("Proxy - 7", domain.GetData("proxyName"));
                Assert.Equal("9123", domain.GetData("proxyPort"));
                Assert.Equal(false, domain.GetData("secured"));
            }
            finally { AppDomain.Unload(domain); }
        }

        /// <summary>
        /// Stands in for the server's hotword object: only GetHotwordCategories does anything,
        /// recording the case ID and answering with one category.
        /// </summary>
        class Hotwords : IRBO_Hotwords
        {
            public int CaseID;
            public ObservableCollection<HotwordCategoryEntity> GetHotwordCategories(int caseID)
            {
                CaseID = caseID;
                return new ObservableCollection<HotwordCategoryEntity> { new HotwordCategoryEntity { Name = "Fraud" } };
            }
            public ObservableCollection<HotwordEntity> GetAllHotwords(int caseID) { return null; }
            public void UpdateHotwordCategory(int caseID, HotwordCategoryEntity hotwordCategory) { }
            public void DeleteHotwordCategory(int caseID, HotwordCategoryEntity hotwordCategory) { }
        }

        /// <summary>
        /// Hands out its own objects by name; any other name goes on to the server.
        /// </summary>
        class Broker : IRBOBroker
        {
            /// <summary>
            /// Asked records the last name requested; Rbo is returned for any name if it implements
            /// the interface asked for, and otherwise null comes back.
            /// </summary>
            public string Asked;
            public object Rbo;
            public I GetRBO<I>(string name) where I : class
            {
                Asked = name;
                return Rbo as I;
            }
        }

        [Fact]
        public void ServiceCallReachesTheObjectOfTheAlternativeBroker()
        {
            var hotwords = new Hotwords();
            var broker = new Broker { Rbo = hotwords };
            // With the static broker set, HotwordsService fetches its object here instead of from
            // the server; the finally reset keeps later tests in the collection on the normal
            // path.
            RBOClient.AlternativeBroker = broker;
            try
            {
                var categories = HotwordsService.GetHotwordCategories(12);

                Assert.Equal("Hotwords", broker.Asked);
                Assert.Equal(12, hotwords.CaseID);
                Assert.Equal("Fraud", Assert.Single(categories).Name);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void AStoredSearchTemplateWithTheDefaultDateRangeGetsTheSqlRange()
        {
            // The fake answers every call with an absolute range spanning DateTime's full range,
            // from MinValue to MaxValue.
            var server = new RecordingServer
            {
                Answer = m => new SearchTransportEntity { DateType = SearchDateType.Absolute, FromDate = DateTime.MinValue, ToDate = DateTime.MaxValue }
            };

            SearchTransportEntity template = RecordingServer.With(server, () => SearchService.GetSearchTemplate(5, 9, false));

            // GetSearchTemplate is expected to replace MinValue and MaxValue with the SQL-range
            // constants before handing the template back.
            Assert.Equal(new[] { CurrentTimeZoneConversion.SQLMinDate, CurrentTimeZoneConversion.SQLMaxDate }, new[] { template.FromDate, template.ToDate });
        }
    }
}
