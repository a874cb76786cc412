using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// this is the generic class for watermark purpose. It checks the control that needs to have a watermark when no text is entered yet.  If text is
    /// entered, remove watermark.
    /// </summary>
    /// <remarks>
    /// to attach a watermark, add an xml namespace to the control file:
    /// xml namespace: xmlns:accWatermark="clr-namespace:Accelerator.Client.Common;assembly=Accelerator.Client.Common"
    /// Then, add a watermark into the control:
    /// accWatermark:AccWatermark.Text="Here is the text for the watermark"
    /// </remarks>
    public static class AccWatermark
    {
        #region Event Handling

        // attach liseners for drawing the watermark depending on certain events
        private static void TextPropertyChanged(DependencyObject target,
           DependencyPropertyChangedEventArgs e)
        {
            // Make sure this is a control we can adorn.
            if (!(target is ComboBox) && !(target is TextBox))
            {
                throw new Exception("Only TextBox and ComboBox supported");
            }

            Control targetControl = (Control)target;
            // Add event handlers for the events we need to listen to.
            // These are the events that affect the watermark's
            // visibility.
            targetControl.Loaded += targetControl_Loaded;
            targetControl.Unloaded += targetControl_Unloaded;
            targetControl.GotFocus += targetControl_GotFocus;
            targetControl.LostFocus += targetControl_LostFocus;
            targetControl.IsVisibleChanged += targetControl_IsVisibleChanged;

            AttachValueChangedHandlers(targetControl);

            // Make sure we're showing the watermark, if appropriate,
            // when the control initializes.
            ShowWaterMarkIfAppropriate(targetControl);
        }


        static void targetControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Control targetControl = (Control)sender;
            if (targetControl.IsVisible)
            {
                ShowWaterMarkIfAppropriate(targetControl);
            }
            else
            {
                RemoveWatermark(targetControl);
            }
        }

        private static void TargetTextChanged(object sender, EventArgs e)
        {

            // Works because TextPropertyChanged only subscribes ComboBox and TextBox instances.
            string text = sender is ComboBox ?
                ((ComboBox)sender).Text : ((TextBox)sender).Text;

            // Depending on whether the target is a ComboBox or a TextBox,
            // find out if it is focused.  If the target is a ComboBox, its
            // effective focus depends on the focus of its editable textbox.
            Control targetControl = (Control)sender;
            // An editable ComboBox passes keyboard focus to its inner text box, so the outer
            // control's IsFocused alone is not enough.
            bool controlIsFocused = targetControl.IsFocused;
            if (targetControl is ComboBox)
            {
                TextBox innerTextBox = TextBoxFromEditableComboBox(
                   (ComboBox)targetControl);

                if (innerTextBox != null)
                {
                    controlIsFocused = innerTextBox.IsFocused;
                }
            }

            if (controlIsFocused)
            {
                RemoveWatermark(targetControl);
            }
            else
            {
                if (string.IsNullOrEmpty(text))
                {
                    ShowWaterMarkIfAppropriate(targetControl);
                }
                else
                {
                    RemoveWatermark(targetControl);
                }
            }

        }

        /// <summary>
        /// Returns null before the template is applied or when the template has no part with this
        /// name.
        /// </summary>
        private static TextBox TextBoxFromEditableComboBox
            (ComboBox editableComboBox)
        {
            return editableComboBox.Template.FindName(
                "PART_EditableTextBox", editableComboBox) as TextBox;
        }


        private static void TargetIsEditableChanged(Object sender, EventArgs e)
        {
            ComboBox targetComboBox = sender as ComboBox;
            // The cast result is used before its null check, so a sender that is not a ComboBox
            // throws here.
            if (!targetComboBox.IsVisible)
                return;

            if (targetComboBox != null)
            {
                if (targetComboBox.IsEditable)
                {
                    ShowWaterMarkIfAppropriate(targetComboBox);

                }
                else
                {
                    RemoveWatermark(targetComboBox);
                }
            }

        }
        private static void targetControl_GotFocus(object sender,
           RoutedEventArgs e)
        {
            // Remove the watermark.
            Control targetControl = (Control)sender;
            RemoveWatermark(targetControl);
        }

        private static void targetControl_LostFocus(object sender,
           RoutedEventArgs e)
        {
            // Redisplay the watermark, if appropriate.
            ShowWaterMarkIfAppropriate((Control)sender);
        }

        private static void targetControl_Loaded(object sender,
          RoutedEventArgs e)
        {
            // Listen to the value changes again after an unload.
            DetachValueChangedHandlers((Control)sender);
            AttachValueChangedHandlers((Control)sender);
            // Display the watermark if appropriate.
            ShowWaterMarkIfAppropriate((Control)sender);
        }

        private static void targetControl_Unloaded(object sender,
          RoutedEventArgs e)
        {
            // The descriptors keep the control alive while the handlers are attached.
            DetachValueChangedHandlers((Control)sender);
        }

        private static void AttachValueChangedHandlers(Control targetControl)
        {
            // If the target is a ComboBox : add listeners for the target properties that we
            // might be interested in.
            ComboBox targetComboBox = targetControl as ComboBox;
            if (targetComboBox != null)
            {
                // ComboBox.Text has no change event, so a property descriptor is used to observe
                // it.
                DependencyPropertyDescriptor textDescriptor =
                  DependencyPropertyDescriptor.FromProperty
                  (ComboBox.TextProperty, typeof(ComboBox));
                textDescriptor.AddValueChanged(targetComboBox,
                    TargetTextChanged);

                // Editability decides whether a watermark is shown on a ComboBox at all.
                DependencyPropertyDescriptor IsEditableDescriptor =
                    DependencyPropertyDescriptor.FromProperty
                    (ComboBox.IsEditableProperty, typeof(ComboBox));
                IsEditableDescriptor.AddValueChanged(targetComboBox, TargetIsEditableChanged);

            }

            // if the target is a TextBox
            TextBox targetTextBox = targetControl as TextBox;
            if (targetTextBox != null)
            {
                DependencyPropertyDescriptor textDescriptor =
                    DependencyPropertyDescriptor.FromProperty
                    (TextBox.TextProperty, typeof(TextBox));
                textDescriptor.AddValueChanged(targetTextBox,
                    TargetTextChanged);
            }
        }

        private static void DetachValueChangedHandlers(Control targetControl)
        {
            ComboBox targetComboBox = targetControl as ComboBox;
            if (targetComboBox != null)
            {
                DependencyPropertyDescriptor.FromProperty(ComboBox.TextProperty, typeof(ComboBox))
                    .RemoveValueChanged(targetComboBox, TargetTextChanged);
                DependencyPropertyDescriptor.FromProperty(ComboBox.IsEditableProperty, typeof(ComboBox))
                    .RemoveValueChanged(targetComboBox, TargetIsEditableChanged);
            }
            TextBox targetTextBox = targetControl as TextBox;
            if (targetTextBox != null)
            {
                DependencyPropertyDescriptor.FromProperty(TextBox.TextProperty, typeof(TextBox))
                    .RemoveValueChanged(targetTextBox, TargetTextChanged);
            }
        }

        #endregion

        #region Processes

        // show the watermark on a certain targer control
        private static void ShowWaterMarkIfAppropriate(Control targetControl)
        {
            ComboBox targetComboBox = targetControl as ComboBox;
            if (targetComboBox != null)
            {
                if (!targetComboBox.IsEditable)
                    return;
            }

            // Show watermark if appropriate
            if (IsTargetTextEmpty(targetControl) && !targetControl.IsFocused && targetControl.IsVisible)
            {
                ShowWatermark(targetControl);
            }
        }

        // remove the watermark adorner
        private static void RemoveWatermark(Control targetControl)
        {
            // Remove any adorner this class provides from the
            // target control's adorner layer.
            AdornerLayer adornerLayer =
               AdornerLayer.GetAdornerLayer(targetControl);

            if (adornerLayer == null)
                return;

            // Get the collection of all adorners for this control.
            Adorner[] adorners = adornerLayer.GetAdorners(targetControl);

            if (adorners == null)
                return;

            // Copied into a list so the layer can be changed while it is walked.
            List<Adorner> adornersList = new List<Adorner>(adorners);
            List<Adorner> foundWatermarks = adornersList.FindAll(adorner => adorner is AccWatermarkAdorner);

            // Clear out any watermarks that might be in the collection.
            foreach (Adorner watermark in foundWatermarks)
            {
                watermark.Visibility = Visibility.Hidden;
                adornerLayer.Remove(watermark);
            }
        }
        // show the watermark adorner
        private static void ShowWatermark(Control control)
        {
            // Remove any watermarks that might already be showing to prevent
            // "echoing."
            RemoveWatermark(control);

            // Show the watermark by adding a novel Adorner.
            AdornerLayer adornerLayer =
               AdornerLayer.GetAdornerLayer(control);

            // Without an adorner layer no watermark is drawn; Loaded calls this again once the
            // control is in the tree.
            if (adornerLayer != null)
            {
                adornerLayer.Add(new AccWatermarkAdorner(control, GetText(control)));
            }
        }
        #endregion

        #region Dependency property section
        // The watermark text
        public static readonly
           DependencyProperty TextProperty
           = DependencyProperty.RegisterAttached(
           "Text",        // The name of the attached property to register.
           typeof(string),  // The type of the Attached Property.
           typeof(AccWatermark), // The type of this class, which is registering the property.
           new FrameworkPropertyMetadata(
               "",        // Initialize the property with an empty string.
               TextPropertyChanged)); // Specify the method to call when the property changes.

        // get the watermark text
        public static object GetText(Control control)
        {
            return control.GetValue(TextProperty);
        }

        // set the watermark text
        public static void SetText(Control control, object value)
        {
            control.SetValue(TextProperty, value);
        }
        #endregion

        #region Checkers

        /// <summary>
        /// A control that is neither ComboBox nor TextBox throws NullReferenceException here.
        /// </summary>
        private static bool IsTargetTextEmpty(Control targetControl)
        {
            string text = (TargetComboBox(targetControl) != null) ?
                TargetComboBox(targetControl).Text :
                TargetTextBox(targetControl).Text;

            return string.IsNullOrEmpty(text);
        }

        private static ComboBox TargetComboBox(Control targetControl)
        {
            return targetControl as ComboBox;
        }

        private static TextBox TargetTextBox(Control targetControl)
        {
            return targetControl as TextBox;
        }
        #endregion
    }
}
