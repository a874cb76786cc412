/*
 * Supplies RecordingRbo and NamedBroker, which let a test stand in for a server business object
 * behind RBOClient.AlternativeBroker. It also checks the department-users calls of
 * ObjectExplorerService and the rule that enables the screen's add and remove operations.
 * RecordingRbo is a RealProxy: every interface call on its transparent proxy reaches Invoke, which
 * logs the call as text and returns whatever the answer function gives for that method.
 * NamedBroker hands such proxies out by name and records each name asked for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.DepartmentUsersModule;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using Xunit;

namespace Accelerator.Tests
{
    /// <summary>
    /// A remote business object of interface I that writes down each call and answers from a
    /// function of the method name and arguments.
    /// </summary>
    class RecordingRbo<I> : RealProxy where I : class
    {
        /// <summary>
        /// One entry per call, as "Method(arg,arg)", in call order.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        readonly Func<string, object[], object> _answer;

        public RecordingRbo(Func<string, object[], object> answer) : base(typeof(I)) { _answer = answer; }

        /// <summary>
        /// Each read returns a transparent proxy over this instance; every call on it goes through
        /// Invoke.
        /// </summary>
        public I Rbo { get { return (I)GetTransparentProxy(); } }

        /// <summary>
        /// Turns each argument into text: a plain value goes through Convert.ToString, which gives
        /// "" for null, and a collection becomes a bracketed comma list using each IPickable item's
        /// Name. For example, a list holding the Traders entity is logged as "[Traders]".
        /// </summary>
        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var args = new List<string>();
            foreach (object arg in call.Args)
            {
                var list = arg as ICollection;
                if (list == null) { args.Add(Convert.ToString(arg)); continue; }
                var names = new List<string>();
                foreach (object item in list) names.Add(item is IPickable ? ((IPickable)item).Name : Convert.ToString(item));
                args.Add("[" + string.Join(",", names) + "]");
            }
            Calls.Add(call.MethodName + "(" + string.Join(",", args) + ")");
            // The answer becomes the return value; no out arguments are returned, so out
            // parameters are left unset.
            return new ReturnMessage(_answer(call.MethodName, call.Args), null, 0, call.LogicalCallContext, call);
        }
    }

    /// <summary>
    /// Hands out the business objects it holds by name and notes each lookup. Tests that set
    /// RBOClient.AlternativeBroker share the "RBOClient" collection, so they never run side by side.
    /// </summary>
    class NamedBroker : IRBOBroker
    {
        public readonly Dictionary<string, object> Rbos = new Dictionary<string, object>();
        public readonly List<string> Asked = new List<string>();
        /// <summary>
        /// An unknown name throws KeyNotFoundException from the dictionary, and a stored object of
        /// another type comes back as null.
        /// </summary>
        public I GetRBO<I>(string name) where I : class { Asked.Add(name); return Rbos[name] as I; }
    }

    [Collection("RBOClient")]
    public class DepartmentUsersTests
    {
        [Fact]
        public void TheCasesDepartmentUsersAreListedAddedAndRemoved()
        {
            var ann = new DeptCasePersonEntity(12, 3, 30, "Ann", false, null);
            var traders = new DeptCasePersonEntity(12, 4, 40, "Traders", true, null);
            var oe = new RecordingRbo<IRBO_ObjectExplorer>((method, args) =>
                method == "GetDepartmentUsers" ? new[] { ann } :
                method == "GetPotentialUsers" ? new[] { ann, traders } : (object)null);
            var broker = new NamedBroker();
            broker.Rbos["ObjectExplorer"] = oe.Rbo;
            RBOClient.AlternativeBroker = broker;
            // The finally resets the shared broker even if an assertion fails.
            try
            {
                Assert.Equal(new[] { ann }, ObjectExplorerService.GetDepartmentUsers(12));
                Assert.Equal(2, new List<DeptCasePersonEntity>(ObjectExplorerService.GetPotentialUsers()).Count);
                ObjectExplorerService.AddDepartmentUsers(12, new List<IPickable> { traders });
                // The items are given as plain objects, yet each is still logged by Name because
                // the entity is IPickable.
                ObjectExplorerService.RemoveDepartmentUsers(12, new List<object> { ann });

                Assert.Equal(new[] { "GetDepartmentUsers(12)", "GetPotentialUsers()",
                    "AddDepartmentUsers(12,[Traders])", "RemoveDepartmentUsers(12,[Ann])" }, oe.Calls);
            }
            finally { RBOClient.AlternativeBroker = null; }
        }

        [Fact]
        public void AddAndRemoveNeedBothTheBarrierSettingAndTheGrant()
        {
            var model = new DepartmentUsersViewDataModel();
            var changed = new List<string>();
            // Records every property name the model announces, so the count below covers the
            // changes each flag raises.
            model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            model.CanManageDepartmentUsers = true;
            // The grant alone is not enough; operations need the barrier setting as well.
            Assert.False(model.AreOperationsEnabled);
            model.AreChineseWallsEnabled = true;
            Assert.True(model.AreOperationsEnabled);
            model.CanManageDepartmentUsers = false;
            Assert.False(model.AreOperationsEnabled);

            // Each flag also tells the bindings of the derived value.
            Assert.Equal(3, changed.FindAll(name => name == "AreOperationsEnabled").Count);
        }
    }
}
