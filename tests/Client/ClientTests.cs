using System;
using System.Xml;
using ALRIDEX.Accelerator.EnterpriseLibrary;
using Accelerator.AcceleratorClient.Views;
using Accelerator.Client.Common;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The client program's parts that run without WPF: the connection page's data model and the
    /// client's logging settings (its App.config). The startup preferences and the log file live
    /// in the user's data folder, which needs System.Deployment (not in Mono).
    /// </summary>
    public class ClientTests
    {
        [Fact]
        public void ConnectionModel_CustomerTypeIsTheSelectedInstancesElseUndefined()
        {
            var model = new ConnectionViewDataModel();
            Assert.Equal(CustomerType.Undefined, model.SelectedCustomerType);

            var customers = new CustomerDS().Customer;
            CustomerDS.CustomerRow row = customers.NewCustomerRow();
            row.CustomerID = 7;
            row.Name = "Legal";
            row.Type = (int)CustomerType.Discovery;
            customers.AddCustomerRow(row);
            model.SelectedCustomer.Data = row;

            Assert.Equal(CustomerType.Discovery, model.SelectedCustomerType);
        }

        /// <summary>
        /// The client's App.config: both categories that the client trace sink logs to go to the
        /// client's rolling file listener with the single-line formatter, whose types load, and
        /// the exception policy that the sink names is configured.
        /// </summary>
        [Fact]
        public void AppConfig_ConfiguresTheClientSinksCategoriesAndPolicy()
        {
            XmlDocument config = new XmlDocument();
            config.Load(typeof(ClientRollingFileTraceListener).Assembly.Location + ".config");
            var logging = (LoggingSettings)new LoggingSettings().Create(null, null,
                config.SelectSingleNode("/configuration/loggingConfiguration"));
            Assert.NotNull(logging.CreateWriter());

            ClientTraceSink sink = new ClientTraceSink("TraceDetailClient", "Off", "all");
            foreach (string category in new[] { sink.CategoryNames, "Client" })
            {
                string listener = Assert.Single(logging.CategorySources[category]);
                CustomTraceListenerData data = logging.TraceListeners.Find(l => l.Name == listener);
                Assert.Equal(typeof(ClientRollingFileTraceListener), data.Type);
                Assert.Equal(typeof(SingleLineLogFormatter), logging.Formatters.Find(f => f.Name == data.Formatter).Type);
            }

            var exceptions = (ExceptionHandlingSettings)new ExceptionHandlingSettings().Create(null, null,
                config.SelectSingleNode("/configuration/exceptionHandling"));
            Assert.NotNull(exceptions.CreatePolicy(sink.PolicyName));
        }
    }
}
