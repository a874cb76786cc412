/*
 * Checks how configuration values are read. Remoting channel and limit settings come from an app
 * config file, and the settings table is reached through replaceable delegates. The file also
 * covers the queue's threshold behaviour and the customer taken from console arguments. Reads that
 * depend on the config file or on process-wide state run in a fresh AppDomain built on a temporary
 * config file. They hand results back through AppDomain data slots, which the test reads after the
 * callback returns.
 */
using System;
using System.Collections;
using System.IO;
using ALRIDEX.Accelerator.Common;
using Xunit;

namespace Accelerator.Tests
{
    public class ConfigSettingsTests
    {
        /// <summary>
        /// Runs the reads in a domain whose config file holds the given appSettings lines.
        /// </summary>
        static void InDomainWithSettings(string settings, CrossAppDomainDelegate reads, Action<AppDomain> check)
        {
            // A GUID in the file name keeps files from concurrent or earlier runs apart.
            string file = Path.Combine(Path.GetTempPath(), "ConfigSettingsTests." + Guid.NewGuid() + ".config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration><appSettings>" + settings + "</appSettings></configuration>");
            // The new domain shares the test's base directory, so it loads the same assemblies,
            // but it reads only the temporary config file.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file };
            AppDomain domain = AppDomain.CreateDomain("ConfigSettingsTests", null, setup);
            try
            {
                // The callback runs inside the new domain, so it reports through SetData. The
                // check must read those slots before Unload discards the domain.
                domain.DoCallBack(reads);
                check(domain);
            }
            finally
            {
                // The domain is unloaded and the file removed even when a read or the check
                // throws.
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }

        /// <summary>
        /// Runs inside the test domain. Every value it stores must cross back to the caller's
        /// domain, and here each one is a string, int or bool.
        /// </summary>
        static void ReadRemotingAndLimits()
        {
            IDictionary props = RemotingUtils.RemotingPropertiesFromString(AppConfig.RemotingChannelConfiguration);
            AppDomain.CurrentDomain.SetData("port", props["port"]);
            AppDomain.CurrentDomain.SetData("name", props["name"]);
            AppDomain.CurrentDomain.SetData("formatter", AppConfig.RemotingFormatterConfiguration);
            // With Retries at 2, the first test expects 3 back, which is the default passed here.
            AppDomain.CurrentDomain.SetData("below", ConfigFileAccess.GetIntValue("Retries", 3, 5));
            AppDomain.CurrentDomain.SetData("useSection", AppConfig.UseRemotingConfigurationSection);
        }

        [Fact]
        public void RemotingChannelIsReadFromTheConfigFileAndParsed()
        {
            // The value "yes" for the section flag reads as true.
            InDomainWithSettings(
                "<add key=\"Remoting Channel Configuration\" value=\"name=Test Channel, port=9123, secure=true\"/>" +
                "<add key=\"Retries\" value=\"2\"/><add key=\"Use Remoting Configuration Section\" value=\"yes\"/>",
                ReadRemotingAndLimits,
                domain =>
                {
                    Assert.Equal("9123", domain.GetData("port"));
                    Assert.Equal("Test Channel", domain.GetData("name"));
                    // A missing key gives the default; a value below the minimum does too.
                    Assert.Equal("typeFilterLevel=Full", domain.GetData("formatter"));
                    Assert.Equal(3, domain.GetData("below"));
                    Assert.Equal(true, domain.GetData("useSection"));
                });
        }

        [Fact]
        public void MissingRemotingSettingGivesTheDefaultChannel()
        {
            // With no appSettings at all, every value falls back to its default: port 8085 on the
            // channel named "Client Port", and no remoting section.
            InDomainWithSettings("", ReadRemotingAndLimits, domain =>
            {
                Assert.Equal("8085", domain.GetData("port"));
                Assert.Equal("Client Port", domain.GetData("name"));
                Assert.Equal(false, domain.GetData("useSection"));
            });
        }

        [Fact]
        public void PropertiesWithoutKeyOrValueAreSkipped()
        {
            // b has no value and "=c" has no key, so both are dropped. "d=4=5" keeps only 4, and
            // the second a overwrites the first, which leaves two entries.
            IDictionary props = RemotingUtils.RemotingPropertiesFromString("a=1, b=, =c, d=4=5, a=6");
            Assert.Equal(2, props.Count);
            Assert.Equal("6", props["a"]);
            Assert.Equal("4", props["d"]);
        }

        [Fact]
        public void SettingsTableKeysAreReadAndWrittenThroughTheDelegates()
        {
            var ds = new ConfigSettingsDS();
            ds.Section.AddSectionRow(1, "General");
            ds.Settings.AddSettingsRow(-1, -1, 1, (int)ConfigFileAccess.ConfigKeys.CachingPolicies, "<CachePolicies/>", "Caching Policies",
                "", 1, 0, 0, 0, true, "", DateTime.UtcNow, 0, "", false, 1);
            int saved = 0;
            // The delegates are static and shared by the whole process, so the old ones are saved
            // here and put back in finally.
            var oldGet = ConfigFileAccess.GetDSDelegate;
            var oldUpdate = ConfigFileAccess.UpdateDSDelegate;
            ConfigFileAccess.GetDSDelegate = () => ds;
            ConfigFileAccess.UpdateDSDelegate = () => saved++;
            try
            {
                // A read goes through GetDSDelegate to the row whose ConfigurationID is the key. A
                // write changes that row's Val and calls UpdateDSDelegate once.
                Assert.Equal("<CachePolicies/>", AppConfig.CachingPolicies);
                AppConfig.CachingPolicies = "<CachePolicies></CachePolicies>";
                Assert.Equal(1, saved);
                Assert.Equal("<CachePolicies></CachePolicies>", ds.Settings.FindByConfigurationID((int)ConfigFileAccess.ConfigKeys.CachingPolicies).Val);
                // A key with no row names itself and the table size.
                Exception e = Assert.ThrowsAny<Exception>(() => AppConfig.JCCacheTimeoutMins);
                Assert.Contains("JCCacheTimeoutMins", e.Message);
                Assert.Contains("(1 configuration keys)", e.Message);
            }
            finally
            {
                ConfigFileAccess.GetDSDelegate = oldGet;
                ConfigFileAccess.UpdateDSDelegate = oldUpdate;
            }
        }

        [Fact]
        public void ZeroThresholdReopensAQueueThatReachedItsThreshold()
        {
            // With waiting off, a full queue does not block. After "a" fills the threshold of 1,
            // setting the threshold to 0 lets "b" in.
            var queue = new ThreadSafeQueue { WaitWhenThresholdReached = false };
            queue.UpperThreshold = 1;
            Assert.Equal(EnqueueStates.Enqueued, queue.Enqueue("a"));
            queue.UpperThreshold = 0;
            Assert.Equal(EnqueueStates.Enqueued, queue.Enqueue("b"));
        }

        [Fact]
        public void AQueueWithAPerformanceCounterWaitsAtItsThresholdUntilAnItemIsTaken()
        {
            // This queue blocks at its threshold: the Enqueue of "b" is still pending after 200
            // ms. It finishes as Enqueued only once "a" is taken.
            var queue = new ThreadSafeQueue(2, "QueueLength");
            queue.UpperThreshold = 1;
            Assert.Equal(EnqueueStates.Enqueued, queue.Enqueue("a"));
            var pending = System.Threading.Tasks.Task.Run(() => queue.Enqueue("b"));
            Assert.False(pending.Wait(200));
            Assert.Equal("a", queue.Dequeue());
            Assert.Equal(EnqueueStates.Enqueued, pending.Result);
        }

        static void InitFromConsoleArguments()
        {
            // The third field of the CUSTOM argument, 12, becomes the customer reference. This
            // runs in its own domain, so the customer it sets does not stay in the test process.
            TasksModuleInfo.InitFromArguments(new[] { "-CUSTOM:" + (int)ApplicationType.AT + "|7|12" });
            AppDomain.CurrentDomain.SetData("customer", TasksModuleInfo.CustomerRef);
        }

        [Fact]
        public void ConsoleArgumentsSetTheProcessCustomer()
        {
            InDomainWithSettings("", InitFromConsoleArguments, domain => Assert.Equal("12", domain.GetData("customer")));
        }
    }
}
