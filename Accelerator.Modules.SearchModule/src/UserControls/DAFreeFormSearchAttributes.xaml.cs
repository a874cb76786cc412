/*
 * Edits a pair of free-form search attributes exposed as dependency properties, so a parent view
 * can bind an entity into each slot. When the user changes either attribute's data type in its
 * combo box, the matching handler replaces that entity's Value with a quoted default for the type,
 * so a value typed for the old type is not carried over to the new one. The two handlers are
 * identical apart from the property they act on.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Accelerator.Client.Common;
using Accelerator.Client.MiddleTierAccess;
using Accelerator.Modules.SearchModule.Views;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.SearchModule.UserControls
{
    /// <summary>
    /// Interaction logic for DAFreeFormSearchAttributes.xaml
    /// </summary>
	public partial class DAFreeFormSearchAttributes : UserControl
	{

        /// <summary>
        /// Both properties default to null, and the selection handlers below do nothing while their
        /// property is still null.
        /// </summary>
        public static readonly DependencyProperty FirstFreeFormAttributeProperty = DependencyProperty.Register("FirstFreeFormAttribute", typeof(FreeFormSearchAttributeEntity), typeof(DAFreeFormSearchAttributes), new UIPropertyMetadata(null));
        public static readonly DependencyProperty SecondFreeFormAttributeProperty = DependencyProperty.Register("SecondFreeFormAttribute", typeof(FreeFormSearchAttributeEntity), typeof(DAFreeFormSearchAttributes), new UIPropertyMetadata(null));

        public DAFreeFormSearchAttributes()
			: base()
		{
			InitializeComponent();
		}

        /// <summary>
        /// This CLR wrapper sits over the dependency property. WPF bindings set the value through
        /// the property system rather than through this setter, so logic added here would not run
        /// for bound updates.
        /// </summary>
        public FreeFormSearchAttributeEntity FirstFreeFormAttribute
        {

            get
            {
                return (FreeFormSearchAttributeEntity)GetValue(FirstFreeFormAttributeProperty);
            }
            set
            {
                SetValue(FirstFreeFormAttributeProperty, value);
            }
        }
        
        public FreeFormSearchAttributeEntity SecondFreeFormAttribute
        {

            get
            {
                return (FreeFormSearchAttributeEntity)GetValue(SecondFreeFormAttributeProperty);
            }
            set
            {
                SetValue(SecondFreeFormAttributeProperty, value);
            }
        }

        private void cbDataType1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Nothing is reset until the entity is bound; a selection change before binding leaves
            // no value to update. The first selection, which the binding makes when the entity is
            // shown, only reflects its stored type and keeps its value.
            if (FirstFreeFormAttribute != null && e.RemovedItems.Count > 0)
            {
                // The switch reads the DataType the entity holds when the event fires, not
                // e.AddedItems, so the default matches whatever type the entity reports at that
                // moment.
                switch (FirstFreeFormAttribute.DataType)
                {
                    case SearchCustomAttributeDataType.Date:
                        // Dates default to today's local midnight converted to universal time.
                        // That value is formatted with the storage format and wrapped in double
                        // quotes.
                        FirstFreeFormAttribute.Value = "\"" + CurrentTimeZoneConversion.ToUniversalTime(DateTime.Today).ToString(CustomAttributeValidator.DateStorageFormat) + "\"";
                        break;

                    case SearchCustomAttributeDataType.Number:
                        // Concatenation turns the integer 0 into text, giving a double quote, the
                        // digit 0 and a closing double quote.
                        FirstFreeFormAttribute.Value = "\"" + 0 + "\"";
                        break;

                    case SearchCustomAttributeDataType.String:
                    // String and any unrecognised type share one default: an empty quoted literal,
                    // which is just two double-quote characters.
                    default:
                        FirstFreeFormAttribute.Value = "\"" + "" + "\"";
                        break;
                }

            }
        }

        private void cbDataType2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This applies the same guard and defaults as the first handler to the second
            // attribute. A change to one handler's defaults must be copied here, or the two
            // attributes will reset differently.
            if (SecondFreeFormAttribute != null && e.RemovedItems.Count > 0)
            {
                switch (SecondFreeFormAttribute.DataType)
                {
                    case SearchCustomAttributeDataType.Date:
                        SecondFreeFormAttribute.Value = "\"" + CurrentTimeZoneConversion.ToUniversalTime(DateTime.Today).ToString(CustomAttributeValidator.DateStorageFormat) + "\"";
                        break;

                    case SearchCustomAttributeDataType.Number:
                        SecondFreeFormAttribute.Value = "\"" + 0 + "\"";
                        break;

                    case SearchCustomAttributeDataType.String:
                    default:
                        SecondFreeFormAttribute.Value = "\"" + "" + "\"";
                        break;
                }

            }
        }

     
   }
}
