/*
 * Checks the generated resource classes of the messages assembly. One message is formatted, and
 * one event text is checked for its leading key. Then every type with a public static
 * ResourceManager property is counted, asked for its invariant resource set and read property by
 * property, so a missing key fails naming the class and property.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using ALRIDEX.Accelerator.Messages;
using Xunit;

namespace Accelerator.Tests
{
    public class MessagesTests
    {
        [Fact]
        public void MessageIsLookedUpUnderItsManifestNameAndFormatted()
        {
            // The class asks for "...Messages.Server.AcceleratorExceptionMessages", not its namespace.
            Assert.Equal("EXCEPTION_TYPE System.String",
                string.Format(AcceleratorExceptionMessages.EXCEPTION_TYPE, typeof(string).FullName));
            // Event texts are keyed by the event ID in hex.
            Assert.Equal("0000000A",
                Resources.EventMessageText(Resources.EventMessageID.AddressManager_InternalEmailInitError).Split(' ')[0]);
        }

        [Fact]
        public void EveryResourceClassFindsItsResourcesAndKeys()
        {
            var classes = typeof(AcceleratorExceptionMessages).Assembly.GetTypes()
                .Where(t => t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) != null).ToList();
            // The count pins the number of resource classes, so adding or removing one means
            // updating this figure.
            Assert.Equal(36, classes.Count);
            foreach (Type type in classes)
            {
                var manager = (ResourceManager)type.GetProperty("ResourceManager").GetValue(null);
                // The two true arguments let the manager create the set and fall back through
                // parent cultures; a null set means the resources were not found.
                Assert.NotNull(manager.GetResourceSet(CultureInfo.InvariantCulture, true, true));
                foreach (PropertyInfo text in type.GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => p.PropertyType == typeof(string)))
                    Assert.True(text.GetValue(null) != null, type.Name + "." + text.Name);
            }
        }
    }
}
