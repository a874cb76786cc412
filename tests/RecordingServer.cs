using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Tests
{
    /// <summary>
    /// Server object of any interface, handed out through the alternative broker: records the
    /// object names asked for and each call's method and arguments, and answers from Answer,
    /// setting out arguments from Outs by position.
    /// </summary>
    class RecordingServer : RealProxy, IRBOBroker
    {
        public readonly List<string> Asked = new List<string>();
        public readonly List<string> Calls = new List<string>();
        public object[] LastArgs;
        public Func<string, object> Answer = m => null;
        public Dictionary<int, object> Outs = new Dictionary<int, object>();
        readonly RecordingServer owner;

        public RecordingServer() : base(typeof(IRBOBroker)) { owner = this; }
        RecordingServer(Type type, RecordingServer owner) : base(type) { this.owner = owner; }

        public I GetRBO<I>(string name) where I : class
        {
            Asked.Add(name);
            return (I)new RecordingServer(typeof(I), this).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            owner.Calls.Add(call.MethodName);
            owner.LastArgs = args;
            foreach (var o in owner.Outs) args[o.Key] = o.Value;
            return new ReturnMessage(owner.Answer(call.MethodName), args, args.Length, call.LogicalCallContext, call);
        }

        /// <summary>Runs the call with this server as the alternative broker.</summary>
        public static T With<T>(RecordingServer server, Func<T> call)
        {
            RBOClient.AlternativeBroker = server;
            try { return call(); }
            finally { RBOClient.AlternativeBroker = null; }
        }
    }
}
