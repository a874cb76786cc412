using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ALRIDEX.Accelerator.Common;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// Stands for the application server: set as the alternative broker, it hands out an object for
    /// every remote interface asked, records each call and answers from Answers (by method name),
    /// else with the return type's default. The broker is shared by the whole process, so the tests
    /// that use it are in the collection "RBOClient", which runs one test at a time.
    /// </summary>
    class ServerFake : IRBOBroker, IDisposable
    {
        public readonly List<IMethodCallMessage> Calls = new List<IMethodCallMessage>();
        public readonly Dictionary<string, Func<object[], object>> Answers = new Dictionary<string, Func<object[], object>>();

        public ServerFake() { RBOClient.AlternativeBroker = this; }

        public void Dispose() { RBOClient.AlternativeBroker = null; }

        public I GetRBO<I>(string name) where I : class
        {
            return (I)new Remote(this, typeof(I)).GetTransparentProxy();
        }

        /// <summary>The arguments of the only call of the named method.</summary>
        public object[] Args(string method)
        {
            return Assert.Single(Calls.FindAll(c => c.MethodName == method)).Args;
        }

        class Remote : RealProxy
        {
            readonly ServerFake server;
            public Remote(ServerFake server, Type type) : base(type) { this.server = server; }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                server.Calls.Add(call);
                Type returns = ((MethodInfo)call.MethodBase).ReturnType;
                Func<object[], object> answer;
                object result = server.Answers.TryGetValue(call.MethodName, out answer) ? answer(call.Args)
                    : returns.IsValueType && returns != typeof(void) ? Activator.CreateInstance(returns) : null;
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }
    }
}
