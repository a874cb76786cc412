using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Accelerator.Client.MiddleTierAccess;
using ALRIDEX.Accelerator.AddressManager;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.TypedDatasets;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// The middle-tier calls that the target picker and the directory browser make, answered by
    /// server objects handed out through the alternative broker.
    /// </summary>
    [Collection("RBOClient")]
    public class CommonControlsMiddleTierTests
    {
        /// <summary>
        /// Server object of any interface: records each call and answers from Answer, setting
        /// out arguments from Outs by position.
        /// </summary>
        class Server : RealProxy, IRBOBroker
        {
            public readonly List<string> Asked = new List<string>();
            public object[] LastArgs;
            public Func<string, object> Answer = m => null;
            public Dictionary<int, object> Outs = new Dictionary<int, object>();

            public Server() : base(typeof(IRBOBroker)) { }

            public I GetRBO<I>(string name) where I : class
            {
                Asked.Add(name);
                return (I)new Server(typeof(I), this).GetTransparentProxy();
            }

            readonly Server owner;
            Server(Type type, Server owner) : base(type) { this.owner = owner; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                object[] args = call.Args;
                owner.LastArgs = args;
                foreach (var o in owner.Outs) args[o.Key] = o.Value;
                return new ReturnMessage(owner.Answer(call.MethodName), args, args.Length, call.LogicalCallContext, call);
            }
        }

        static T With<T>(Server server, Func<T> call)
        {
            RBOClient.AlternativeBroker = server;
            try { return call(); }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void CustodianSearchSendsTheDatesAsUtcAndReturnsTheTruncation()
        {
            var found = new TargetsAndTargetGroupsDS();
            var server = new Server { Answer = m => found };
            server.Outs[5] = true;
            server.Outs[6] = 1500;
            DateTime start = new DateTime(2010, 3, 1, 9, 0, 0, DateTimeKind.Local);
            bool truncated = false;
            int matched = 0;

            var result = With(server, () => CustodianManagerService.Custodians(7,
                CurrentTimeZoneConversion.ToUniversalTime((DateTime?)start),
                CurrentTimeZoneConversion.ToUniversalTime((DateTime?)null),
                "smi", 1000, out truncated, out matched));

            Assert.Same(found, result);
            Assert.Equal(new[] { "CustodianManager" }, server.Asked);
            Assert.Equal(start.ToUniversalTime(), server.LastArgs[1]);
            Assert.Null(server.LastArgs[2]);
            Assert.Equal("smi", server.LastArgs[3]);
            Assert.True(truncated);
            Assert.Equal(1500, matched);
        }

        [Fact]
        public void DomainListingReportsTruncation()
        {
            var principals = new WindowsPrincipalDataSet();
            var server = new Server { Answer = m => principals };
            server.Outs[3] = true;
            bool truncated = false;

            Assert.Same(principals, With(server, () => EmployeeService.GetNWindowsUsersInDomain("CORP", true, 1000, out truncated)));
            Assert.True(truncated);
            Assert.Equal(new object[] { "CORP", true, 1000, true }, server.LastArgs);
        }

        [Fact]
        public void TypedLoginGivesItsFirstPrincipalOrNothing()
        {
            var found = new WindowsPrincipalDataSet();
            found.Principal.AddPrincipalRow(false, @"CORP\ann", "S-1-5-21-1", "User", "Ann");
            var server = new Server { Answer = m => found };

            Assert.Equal(@"CORP\ann", With(server, () => RolesService.GetAccountNameFromLogin("ann")).DQUserName);
            Assert.Equal(new[] { "Roles" }, server.Asked);

            server.Answer = m => new WindowsPrincipalDataSet();
            Assert.Null(With(server, () => RolesService.GetAccountNameFromLogin("nobody")));
        }
    }
}
