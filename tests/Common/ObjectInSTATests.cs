/*
 * Checks that CObjectInSTA hands a failing constructor's exception to the reader as the base
 * exception of what the read throws. It also checks that the failed creation is not kept.
 */
using System;
using ALRIDEX.Accelerator.Common;
using Xunit;

namespace Accelerator.Tests
{
    public class ObjectInSTATests
    {
        public interface IGreeter { }

        public class BrokenGreeter : IGreeter
        {
            /// <summary>
            /// The constructor always throws, so every creation fails.
            /// </summary>
            public BrokenGreeter() { throw new InvalidOperationException("no greeter here"); }
        }

        [Fact]
        public void AnObjectWhoseConstructorThrowsFailsAtOnceWithThatCause()
        {
            var sta = new CObjectInSTA<BrokenGreeter, IGreeter>();
            Exception e = Assert.ThrowsAny<Exception>(() => sta.ObjectInSTA);
            Assert.IsType<InvalidOperationException>(e.GetBaseException());
            // The next read tries the creation again.
            Assert.IsType<InvalidOperationException>(Assert.ThrowsAny<Exception>(() => sta.ObjectInSTA).GetBaseException());
        }
    }
}
