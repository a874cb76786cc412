/*
 * Pairs a MessageRouting value, stored as the inherited ID, with a display name and adds the
 * heading, fill-resource and visibility values a routing row shows. Each setter stores its value
 * and then calls the base SendPropertyChanged with the property's name, so bindings refresh.
 */
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Messages;

namespace Accelerator.Modules.SearchModule.Views
{
    public class RoutingUIEntity : NameIDEntity<MessageRouting>
    {
        private bool myIsVisible;
        /// <summary>
        /// The strings start empty rather than null, so bindings read an empty string until they
        /// are set.
        /// </summary>
        private string myHeading = "";
        private string myDirectionFillResource = "";
        private string myOtherFillResource = "";
        internal RoutingUIEntity(MessageRouting messageRouting, string name)
        {
            ID = messageRouting;
            Name = name;
            // Visibility is set through the property, so constructing the entity already raises
            // one IsVisible notification.
            IsVisible = true;
        }
        public string Heading
        {
            get { return myHeading; }
            // The notification is raised even when the new value equals the old one.
            set { myHeading = value; SendPropertyChanged("Heading"); }
        }
        public string DirectionFillResource
        {
            get { return myDirectionFillResource; }
            set
            {
                myDirectionFillResource = value;
                SendPropertyChanged("DirectionFillResource");
            }
        }
        public string OtherFillResource
        {
            get { return myOtherFillResource; }
            set
            {
                myOtherFillResource = value;
                SendPropertyChanged("OtherFillResource");
            }
        }
        public bool IsVisible
        {
            get { return myIsVisible; }
            set
            {
                myIsVisible = value;
                SendPropertyChanged("IsVisible");
            }
        }
    }

}
