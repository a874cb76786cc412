/*
 * Builds the review toolbar's marking and action buttons in code and turns their clicks into named
 * review events. On first load outside search preview, it subscribes to change notifications from
 * the view model, its review layout and its tag interface options. Most of these rebuild the
 * buttons through UpdateMarkButtons, while a docking change closes the tag popup.
 * UpdateMarkButtons clears MarkingPanel, adds one button per marking, then collects the permitted
 * action buttons in a WrapPanel placed after them. The Tag button either toggles the docked tag
 * pane or opens a popup that is created on first use and whose review events are re-raised from
 * this control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Items;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Interfaces.Review;
using ALRIDEX.Accelerator.Marking;
using Accelerator.Client.Common;
using System.Windows.Threading;
using Microsoft.Windows.Themes;
using System.Collections;
using System.ComponentModel;

namespace Accelerator.Client.Review
{
	public partial class ReviewMarking : ReviewUserControlBase
	{
		/// <summary>
		/// Created on the first Tag click that is not docked and reused afterwards; it stays null
		/// until then, which HideTagSelectionPopup checks.
		/// </summary>
		Popup m_popup;

		/// <summary>
		/// Keeps the subscriptions in the Loaded handler from being added twice if Loaded fires
		/// again; it stays true while the view model is null or in search preview, so a later
		/// Loaded can still subscribe.
		/// </summary>
		bool m_bFirstLoad = true;

		/// <summary>
		/// Replaced on every rebuild with the mark buttons just created; the list is empty when the
		/// user cannot mark.
		/// </summary>
		IList<Button> m_markingButtons;

		#region constructor

		public ReviewMarking()
		{
			InitializeComponent();

			// Work that needs ViewModel waits for Loaded, where it is checked for null.
			this.Loaded += new RoutedEventHandler(ReviewMarking_Loaded);
		}

		#endregion constructor

		#region event handlers

		void ReviewMarking_Loaded(object sender, RoutedEventArgs e)
		{
			// All three conditions must hold, and the flag is cleared only inside, so a load with
			// no view model or in search preview leaves subscribing to a later load.
			if (m_bFirstLoad && (ViewModel != null) && (ViewModel.Mode != ReviewMode.SearchPreview))
			{
				m_bFirstLoad = false;

                // The two casts need the layout objects to be of that NotifyPropertyChanged type;
                // any other type throws InvalidCastException here.
                ViewModel.PropertyChanged += new PropertyChangedEventHandler(viewModel_PropertyChanged);
                ((ALRIDEX.Accelerator.Interfaces.NotifyPropertyChanged)ViewModel.ReviewPreferences.ReviewLayout).PropertyChanged += new PropertyChangedEventHandler(ReviewLayout_PropertyChanged);
                ((ALRIDEX.Accelerator.Interfaces.NotifyPropertyChanged)ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions).PropertyChanged += new PropertyChangedEventHandler(TagInterfaceOptions_PropertyChanged);

				// Builds the buttons once now, because the change handlers only fire on later
				// changes.
				UpdateMarkButtons();
			}
		}

        void ReviewLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // This is the only layout property handled here, since it switches the action
                // buttons between icon only and icon with label.
                case "ShowIconsOnlyForActionButtons":
                    UpdateMarkButtons();
                    break;
            }
        }

		void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "Marks":
				case "Tags":
				case "CasePermissions":
                    // Removing before adding keeps a single handler when the same permissions
                    // object is reported again, because removing a handler that is not attached
                    // does nothing.
                    ViewModel.CasePermissions.PropertyChanged -= new PropertyChangedEventHandler(CasePermissions_PropertyChanged);
                    ViewModel.CasePermissions.PropertyChanged += new PropertyChangedEventHandler(CasePermissions_PropertyChanged);
					UpdateMarkButtons();
					break;
			}
		}

		void CasePermissions_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Permissions decide which buttons exist, so any permission change rebuilds the whole
			// set.
			UpdateMarkButtons();
		}

		void TagInterfaceOptions_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// Closes the floating tag popup when docking changes, so it does not stay open
				// beside the docked tag pane.
				case "Docked":
					HideTagSelectionPopup();
					break;
			}
		}

		#endregion event handlers

		#region update UI

		void UpdateMarkButtons()
		{
			// Clearing first means a view model without a case ends with an empty panel, and a
			// rebuild never leaves old buttons or an old wrap panel behind.
			MarkingPanel.Children.Clear();
			if ( ! ViewModel.HasCase)
			{
				return;
			}

			IList<MarkingEntity> markings = ViewModel.Marks;

			WrapPanel wrapPanel = new WrapPanel();
			List<Button> markingButtons = new List<Button>();

			bool bCanMark = ViewModel.CasePermissions.CanMark;
			if (bCanMark)
			{
				// Markings

				Button lastMarkButton = null;
				// Icons are shown only for short lists: five markings each get an icon, while six
				// or more are text only.
				bool bShowIcons = markings.Count < 6;
				foreach(MarkingEntity mark in markings)
				{
					// In compliance mode, markings with Produced status get no button.
					if (ViewModel.IsCompliance && (mark.StatusID == (int) MarkStatusEnum.Produced))
						continue;

					Button button = MakeActionButton
					(
						style:                "MarkButtonStyle",
						text:                 mark.Name,
						icon:                 bShowIcons ? "icn_Mark_def_16.png" : null,
						toolTip:              MakeMarkButtonTooltip(mark),
						enabledBindingPath:   "AllowedActions.CanMark",
						clickHandler:         new RoutedEventHandler(btnMark_Click),
						bIconOnly:            false
					);
					// btnMark_Click unboxes this Tag with an int cast, so the boxed ID must be an
					// int.
					button.Tag = mark.ID;
					button.Style = (Style) FindResource("MarkButtonStyle");

					// Mark buttons go straight into MarkingPanel, while the wrap panel is added at
					// the end, so markings always come before the action buttons.
					MarkingPanel.Children.Add(button);
					markingButtons.Add(button);
					lastMarkButton = button;
				}

				if (lastMarkButton != null)
				{
					// Only the last mark button gets a right margin of 12, which sets the markings
					// apart from the action buttons after them.
					lastMarkButton.Margin = new Thickness(4, 1, 12, 2);
				}
			}

			m_markingButtons = markingButtons;

			// The icon-only preference applies to the action buttons only; mark buttons always
			// pass false.
			bool bIconOnly = ViewModel.ReviewPreferences.ReviewLayout.ShowIconsOnlyForActionButtons;

			// Escalate

			if (ViewModel.IsDiscovery == false && ViewModel.CasePermissions.CanEscalate)
			{
				// The Open escalation status row supplies the label, description and access key;
				// without it, the resource text is used with an empty tooltip.
				var statusRow = ViewModel.EscalationStatuses.Statuses.FindByEscalationID((int) EscalationStatus.Open);
				string escalateTextToolTip = "";
				string escalateText = RRes.Get("Review_EscalateButtonText");
				if (statusRow != null)
				{
					string escalateDescription = statusRow.Description;
					if (escalateDescription == "Escalated")
					{
						// Yeah, this is some weirdness with Escalated/Escalate. The two descriptions aren't the same.
						escalateDescription = "Escalate";
					}
					// Full sentence.
					escalateTextToolTip = MakeButtonTooltip(statusRow.Name, escalateDescription, statusRow.AccessKey);
					escalateText = statusRow.Name;
					if (escalateText == "Escalated")
					{
						// Just for shorter button text.
						escalateText = "Escalate";
					}
					// The ellipsis is added only when a status row was found, e.g. "Escalated"
					// becomes "Escalate ...".
					escalateText += " ...";
				}

				var button = MakeActionButton
				(
					style:                "EscalationButtonStyle",
					text:                 escalateText,
					icon:                 "review/Escalate.gif",
					toolTip:              escalateTextToolTip,
					enabledBindingPath:   "AllowedActions.CanEscalate",
					clickHandler:         new RoutedEventHandler(btnEscalate_Click),
					bIconOnly:            bIconOnly
				);
				wrapPanel.Children.Add(button);
			}

			// Assign, Close

			if (ViewModel.EscalationMode == ReviewEscalationMode.EscalationReview)
			{
				// Assign and Close are offered only in escalation review mode, each also gated by
				// its own permission.
				if (ViewModel.CasePermissions.CanAssign)
				{
					string text = RRes.Get("Review_AssignButtonText");
					string toolTip = "";
					// The None escalation status names the Assign button; if it is missing, a
					// resource tooltip takes its place.
					var statusRow = ViewModel.EscalationStatuses.Statuses.FindByEscalationID((int) EscalationStatus.None);
					if (statusRow != null)
					{
						toolTip = MakeButtonTooltip(statusRow.Name, statusRow.Description, statusRow.AccessKey);
						text = statusRow.Name;
					}
					else
					{
						toolTip = RRes.Get("Review_AssignToolTip");
					}
					var button = MakeActionButton
					(
						style:                "EscalationButtonStyle",
						text:                 text,
						icon:                 "icn_AssignEscalatedItemsToSomeone_16.png",
						toolTip:              toolTip,
						enabledBindingPath:   "AllowedActions.CanAssign",
						clickHandler:         new RoutedEventHandler(btnAssign_Click),
						bIconOnly:            bIconOnly
					);
					wrapPanel.Children.Add(button);
				}

				if (ViewModel.CasePermissions.CanClose)
				{
					string toolTip = "";
					string text = RRes.Get("Review_CloseButtonText");
					// If the Closed row is missing, the button keeps the resource text and has an
					// empty tooltip.
					var statusRow = ViewModel.EscalationStatuses.Statuses.FindByEscalationID((int) EscalationStatus.Closed);
					if (statusRow != null)
					{
						string description = statusRow.Description;
						text = statusRow.Name;
						if (description == "Closed") // Yeah, this is some weirdness with Close/Closed. The two descriptions aren't the same.
						{
							description = "Close";
						}
						if (text == "Closed")
						{
							text = "Close";
						}
						// The tooltip is built from the shortened text, so it matches the button
						// label.
						toolTip = MakeButtonTooltip(text, description, statusRow.AccessKey);
					}
					var button = MakeActionButton
					(
						style:                "EscalationButtonStyle",
						text:                 text,
						icon:                 "icn_CloseEscalatedItems_16.png",
						toolTip:              toolTip,
						enabledBindingPath:   "AllowedActions.CanClose",
						clickHandler:         new RoutedEventHandler(btnClose_Click),
						bIconOnly:            bIconOnly
					);
					wrapPanel.Children.Add(button);
				}
			}

			// Appraise

			if (ViewModel.CasePermissions.CanAppraise)
			{
				string text = RRes.Get("Review_AppraiseButtonText");
				string toolTip = "";
				// The appraisal status row at index 1 supplies the Appraise label, description and
				// access key.
				var statusRow = ViewModel.AppraisalStatuses.Statuses[1];
				if (statusRow != null)
				{
					string description = statusRow.Description;
					text = statusRow.Name;
					if (description == "Appraised") // Yeah, this is some weirdness with Appraise/Appraised. The two descriptions aren't the same.
					{
						description = "Appraise";
					}
					if (text == "Appraised")
					{
						text = "Appraise";
					}
					toolTip = MakeButtonTooltip(text, description, statusRow.AccessKey);
				}

				var button = MakeActionButton
				(
					style:                "AppraiseButtonStyle",
					text:                 text,
					icon:                 "icn_AppraiseItems_16.png",
					toolTip:              toolTip,
					enabledBindingPath:   "AllowedActions.CanAppraise",
					clickHandler:         new RoutedEventHandler(btnAppraise_Click),
					bIconOnly:            bIconOnly
				);
				wrapPanel.Children.Add(button);
			}

			// Tag

			if (ViewModel.IsDiscovery)
			{
				// Tag and Accept exist only in discovery views.
				if (ViewModel.CasePermissions.CanTag)
				{
					var button = MakeActionButton
					(
						style:                "TagButtonStyle",
						text:                 RRes.Get("Review_TagButtonText"),
						icon:                 "icn_AddTagToItem_16.png",
						toolTip:		      RRes.Get("Review_TagItemsTooltip"),
						enabledBindingPath:   "AllowedActions.CanTag",
						clickHandler:         new RoutedEventHandler(btnTag_Click),
						bIconOnly:            bIconOnly
					);
					wrapPanel.Children.Add(button);
				}

				if (ViewModel.CasePermissions.CanAccept)
				{
					var button = MakeActionButton
					(
						style:                "AcceptButtonStyle",
						text:                 RRes.Get("Review_AcceptButtonText"),
						icon:                 "icn_AcceptSearchResults_16.png",
						toolTip:		      RRes.Get("Review_AcceptItemsTooltip"),
						enabledBindingPath:   "AllowedActions.CanAccept",
						clickHandler:         new RoutedEventHandler(btnAccept_Click),
						bIconOnly:            bIconOnly
					);
					wrapPanel.Children.Add(button);
				}
			}

			// Copy

			if (ViewModel.CasePermissions.CanCopy)
			{
				var button = MakeActionButton
				(
					style:                "FolderButtonStyle",
					text:                 RRes.Get("Review_CopyButtonText"),
					icon:                 "icn_CopyItemsToAFolder_16.png",
					toolTip:		      RRes.Get("Review_CopyItemsTooltip"),
					enabledBindingPath:   "AllowedActions.CanCopy",
					clickHandler:         new RoutedEventHandler(btnCopy_Click),
					bIconOnly:            bIconOnly
				);
				wrapPanel.Children.Add(button);
			}

			// Delete, Commit

			if (ViewModel.IsFolder)
			{
				// Delete and Commit exist only in folder views.
				if (ViewModel.CasePermissions.CanDelete)
				{
					var button = MakeActionButton
					(
						style:                "FolderButtonStyle",
						text:                 RRes.Get("Review_DeleteButtonText"),
						icon:                 "icn_RemoveItemsFromFolder_16.png",
						toolTip:		      RRes.Get("Review_DeleteItemsTooltip"),
						enabledBindingPath:   "AllowedActions.CanDelete",
						clickHandler:         new RoutedEventHandler(btnDelete_Click),
						bIconOnly:            bIconOnly
					);
					wrapPanel.Children.Add(button);
				}

				if (ViewModel.CasePermissions.CanCommit)
				{
					var button = MakeActionButton
					(
						style:                "FolderButtonStyle",
						text:                 RRes.Get("Review_CommitButtonText"),
						icon:                 "icn_CommitItemToCase_16.png",
						toolTip:		      RRes.Get("Review_CommitItemsTooltip"),
						enabledBindingPath:   "AllowedActions.CanCommit",
						clickHandler:         new RoutedEventHandler(btnCommit_Click),
						bIconOnly:            bIconOnly
					);
					wrapPanel.Children.Add(button);
				}
			}

			// The wrap panel is attached only if at least one action button was allowed, so no
			// empty container is added.
			if (wrapPanel.Children.Count > 0)
			{
				MarkingPanel.Children.Add(wrapPanel);

			}
		}

        /// <summary>
        /// Returns a button styled from the named resource, whose IsEnabled is bound to the given
        /// path and whose content is an icon, a label or both. A null or empty style falls back to
        /// ActionButtonStyle, and FindResource throws if the key is not found.
        /// </summary>
        Button MakeActionButton(string style,
                                string text,
                                string icon,
                                string toolTip,
                                string enabledBindingPath,
                                RoutedEventHandler clickHandler,
                                bool bIconOnly)
		{
            if (string.IsNullOrEmpty(style))
            {
                style = "ActionButtonStyle";
            }

            var button = new Button();
            button.Style = (Style) FindResource(style);

            // With the binding, the enabled state follows the bound value as it changes, without a
            // rebuild.
            Binding enabledBinding = CreateBinding(enabledBindingPath);
			button.SetBinding(IsEnabledProperty, enabledBinding);

            var label = new TextBlock();
            label.Text = text;
            label.VerticalAlignment = VerticalAlignment.Center;

			if (icon != null)
			{
                AccImage image = new AccImage();

                // Paths that contain "review/" are used as given; any other name gets the "icons/"
                // prefix, e.g. "icn_CopyItemsToAFolder_16.png" becomes
                // "icons/icn_CopyItemsToAFolder_16.png".
                if (icon.Contains("review/"))
                {
                    image.AccSource = icon;
                }
                else
                {
                    image.AccSource = "icons/" + icon;
                }

                DockPanel.SetDock(image, Dock.Left);
                image.VerticalAlignment = VerticalAlignment.Center;
                image.Width = 14;
                image.Height = 14;
                image.Stretch = System.Windows.Media.Stretch.Fill;
                // In icon-only mode the label is dropped, so the text can be read only through the
                // tooltip.
                if (bIconOnly)
                {
                    image.Margin = new Thickness(2, 0, 1, 0);
                    button.Content = image;
                }
                else
                {
                    image.Margin = new Thickness(2, 0, 3, 0);
                    DockPanel panel = new DockPanel();
                    panel.Children.Add(image);
                    panel.Children.Add(label);
                    button.Content = panel;
                }
			}
			else
			{
                // Without an icon the label is the whole content, and MinHeight 14 matches the
                // 14-pixel icon height used above.
                label.Margin = new Thickness(2, 0, 2, 0);
				button.Content = label;
                button.MinHeight = 14;
			}

			button.Click += clickHandler;

            button.ToolTip = toolTip;
            // Tooltips also show on disabled buttons, so a greyed-out action still explains
            // itself.
            ToolTipService.SetShowOnDisabled(button, true);

			return button;
		}

		#endregion update UI

		/// <summary>
		/// Fills the localized format with four values in this order: name, status name,
		/// description and the access key, parsed with the default shortcut modifier.
		/// </summary>
		string MakeMarkButtonTooltip(MarkingEntity mark)
		{
			string toolTip = string.Format
			(
				RRes.Get("Review_MarkButtonToolTip"),
				mark.Name,
                mark.StatusName,
		        mark.Description,
		        KeyParser.Parse(mark.AccessKey, ReviewViewHelpers.DefaultShortcutModifier).ToString()
			);

            return toolTip;
		}

        string MakeButtonTooltip(string name, string description, string accessKey)
        {
            // The description is preferred, and the name is used when the description is null or
            // empty.
            return ToolTips.MakeToolTipText(string.IsNullOrEmpty(description) ? name : description, accessKey);
        }

		void btnEscalate_Click(object sender, RoutedEventArgs e)
		{
			// Only Escalate passes a status argument, Open, with its event.
			RaiseReviewEvent("EscalateSelectedItems", EscalationStatus.Open);
		}

		void btnAppraise_Click(object sender, RoutedEventArgs e)
		{
			RaiseReviewEvent(this, "AppraiseSelectedItems");
		}

		void btnCopy_Click(object sender, RoutedEventArgs e)
		{
			RaiseReviewEvent("CopySelectedItems");
		}

		void btnCommit_Click(object sender, RoutedEventArgs e)
		{
			RaiseReviewEvent("CommitSelectedItems");
		}

		void btnDelete_Click(object sender, RoutedEventArgs e)
		{
			RaiseReviewEvent("DeleteSelectedItems");
		}

		#region popup

		void CreateTagSelectionPopup()
		{
			// Repeated calls return early, so the one popup and its handler are created only once.
			if (m_popup != null)
			{
				return;
			}

			TagSelection tagSelection1 = new TagSelection();
			// The path resolves against the popup DataContext that is set further down.
			Binding binding = new Binding("DisplayTags");
			tagSelection1.SetBinding(TagSelection.DisplayTagsProperty, binding);

			m_popup = new Popup();

			Border border = new Border();
			border.BorderBrush = Brushes.Gray;
			border.BorderThickness = new Thickness(1);
			border.Padding = new Thickness(10, 10, 20, 10); // extra space on right to resize window
			border.Background = (Brush) FindResource("ContentBackgroundBrush");
			border.CornerRadius = new CornerRadius(4);
			border.Child = tagSelection1;

            Binding binding2 = new Binding("ReviewPreferences.ReviewLayout.FontFamily");
            binding2.Converter = new DefaultFontConverter();
            border.SetBinding(TextBlock.FontFamilyProperty, binding2);

            // TextBlock's font properties are inherited, so setting them on the border gives all
            // text in the popup the review font and size.
            border.SetBinding(TextBlock.FontSizeProperty, "FontSizes.Default");

			SystemDropShadowChrome shadow = new SystemDropShadowChrome();
			// The right and bottom margin leaves room for the drop shadow to draw.
			shadow.Margin = new Thickness(0, 0, 6, 6);
			shadow.Child = border;

			m_popup.Child = shadow;
			m_popup.Placement = PlacementMode.Mouse;
			// The popup is never added to this control's tree, so the DataContext is copied here
			// once, when the popup is created.
			m_popup.DataContext = this.DataContext;
			// StaysOpen false makes the popup close when the user clicks outside it.
			m_popup.StaysOpen = false;
			m_popup.AllowsTransparency = true;
			m_popup.PopupAnimation = PopupAnimation.Fade;

			// Review events raised inside the popup reach this handler, which re-raises them from
			// this control so they travel up through its ancestors.
			m_popup.AddHandler(ReviewUserControlBase.AcceleratorReviewEvent, new ReviewRoutedEventHandler(TagPopup_Review));
		}

		void TagPopup_Review(object sender, ReviewRoutedEventArgs e)
		{
			RaiseEvent(e);
		}

		void btnMark_Click(object sender, RoutedEventArgs e)
		{
			Button button = (Button) e.Source;
			// The cast needs the int mark ID that UpdateMarkButtons stores in Tag.
			int markID = (int) button.Tag;
            RaiseReviewEvent("MarkSelectedItems", (object)markID);
		}

		void btnAssign_Click(object sender, RoutedEventArgs e)
		{
			RaiseReviewEvent(this, "AssignSelectedItems");
		}

		void btnClose_Click(object sender, RoutedEventArgs e)
		{
			RaiseReviewEvent(this, "CloseSelectedItems");
		}

		void btnTag_Click(object sender, RoutedEventArgs e)
		{
			TagInterfaceOptions tagInterfaceOptions = ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions;
			// When docked, the button toggles the docked pane's visibility instead of opening the
			// popup.
			if (tagInterfaceOptions.Docked)
            {
                ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions.VisibleWhenDocked = !ViewModel.ReviewPreferences.ReviewLayout.TagInterfaceOptions.VisibleWhenDocked;
			}
			else
			{
				ShowTagSelectionPopup();
			}
		}

		void ShowTagSelectionPopup()
		{
			// Creates the popup on first use, so m_popup is never null when it is opened.
			CreateTagSelectionPopup();
			m_popup.IsOpen = true;
		}

		void HideTagSelectionPopup()
		{
			// The popup may never have been created, e.g. when docking changes before any Tag
			// click.
			if (m_popup != null)
			{
				m_popup.IsOpen = false;
			}
		}

		#endregion popup

		void btnAccept_Click(object sender, RoutedEventArgs e)
		{
			RaiseReviewEvent(this, "AcceptSelectedItems");
		}
	}

	public class MarkButtonHighlightConverter : IMultiValueConverter
	{
		#region IMultiValueConverter members

		/// <summary>
		/// Ignores all inputs and always returns black.
		/// </summary>
		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// override highlight color
			return Brushes.Black;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			// One-way only: converting back is not supported.
			throw new NotSupportedException();
		}

		#endregion IMultiValueConverter members
	}
}
