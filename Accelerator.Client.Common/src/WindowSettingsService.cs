using System;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using ALRIDEX.Accelerator.Common;

namespace Accelerator.Client.Common
{
    /// <summary>
    /// Service that saves/restores window sizes and position inbetween the app invocations.
    /// </summary>
    public class WindowSettingsService
    {
        public static readonly DependencyProperty PersistIDProperty = DependencyProperty.RegisterAttached("PersistID",
          typeof(string), typeof(WindowSettingsService), new UIPropertyMetadata(null, OnPersistIDChanged));

        public static string GetPersistID(DependencyObject obj)
        {
            return (string)obj.GetValue(PersistIDProperty);
        }

        public static void SetPersistID(DependencyObject obj, string value)
        {
            obj.SetValue(PersistIDProperty, value);
        }

        /// <summary>
        /// Persist ID ('name') of the window set through XAML.
        /// </summary>
        public static void OnPersistIDChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            try
            {
                Window window = d as Window;
                if (window == null) return;
                // Size and position are applied right away, before the window loads; maximizing
                // waits for Loaded.
                window.Loaded += new RoutedEventHandler(window_Loaded);
                window.Closing += new System.ComponentModel.CancelEventHandler(window_Closing);
                LoadWindowLocationAndSize(window);
            }
            catch (Exception ex)
            {
                ATrace.High(null, "Failed to load window settings. Ex={0}", ex);
            }
        }

        /// <summary>
        /// Load maximize state.
        /// </summary>
        private static void window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                Window window = sender as Window;
                if (window == null) return;
                LoadWindowMaximizeState(window);
            }
            catch (Exception ex)
            {
                ATrace.High(null, "Failed to load window maximise state. Ex={0}", ex);
            }
        }

        /// <summary>
        /// Window closing - record new positions.
        /// </summary>
        private static void window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Window window = (Window)sender;

                // to stop recursion on owned windows
                SaveSettings(window); // saves settings for this window
                // The handler is removed after saving, so this window is not saved again later.
                window.Closing -= new System.ComponentModel.CancelEventHandler(window_Closing);
                // Owned windows may close without raising their own Closing, so their settings are
                // saved here too, but only for those with a persist ID.
                SaveSettingsForOwnedWindows(window); // saves settings for the owned windows
            }
            catch (Exception ex)
            {
                ATrace.High(null, "Failed to save window settings. Ex={0}", ex);
            }
        }

        /// <summary>
        /// Save settings for owned child windows recursively -
        /// as odd as it is this fixes scenario where window's owner with persistible location has
        /// children that are windows with unique persist ids which still aren't being recorded
        /// by the closing event.
        /// </summary>
        /// <param name="window"></param>
        private static void SaveSettingsForOwnedWindows(Window window)
        {
            // check settings
            string windowSettingsID;
            
            // save them recursively
            foreach (Window childWindow in window.OwnedWindows)
            {
                windowSettingsID = GetPersistID(childWindow);
                if (!string.IsNullOrEmpty(windowSettingsID)) SaveSettings(childWindow);
                SaveSettingsForOwnedWindows(childWindow);
            }
        }

        /// <summary>
        /// Constructs a name of the settings file name for a current window.
        /// </summary>
        private static string GetSettingsFile(Window window)
        {
            // Each persist ID gets its own file in the user's data folder; windows sharing an ID
            // overwrite each other.
            string fileName = "AccWindowSettings_" + GetPersistID(window) + ".xml";
            string fullPath = Path.Combine(UserUtils.GetUsersDataFolder(false, true), fileName);
            return fullPath;
        }

        /// <summary>
        /// Save window settings into a file.
        /// </summary>
        private static void SaveSettings(Window window)
        {
            WindowSettings settings = new WindowSettings()
            {
                IsMaximized = window.WindowState == WindowState.Maximized,
                RestoreBounds = window.RestoreBounds
            };
            settings.Save(GetSettingsFile(window));
        }

        /// <summary>
        /// Load window bounds rect and restore the window to these.
        /// </summary>
        private static void LoadWindowLocationAndSize(Window window)
        {
            WindowSettings settings = WindowSettings.Load(GetSettingsFile(window));

            if (settings != null)
            {
                Rect rect = settings.RestoreBounds;
                Point topLeft = new Point(rect.Left, settings.RestoreBounds.Top);


                // check to see that the top left corner is available on the screen
                double cornerOffSet = 40;
                Rect screenSize = new Rect(SystemParameters.VirtualScreenLeft, SystemParameters.VirtualScreenTop,
                    SystemParameters.VirtualScreenWidth - cornerOffSet, SystemParameters.VirtualScreenHeight - cornerOffSet);
                if (!screenSize.Contains(topLeft)) return;

                window.Left = settings.RestoreBounds.Left;
                window.Top = settings.RestoreBounds.Top;
                window.Width = settings.RestoreBounds.Width;
                window.Height = settings.RestoreBounds.Height;

                // With more than one monitor, maximizing here might use the wrong screen;
                // window_Loaded maximizes again once the window is placed.
                if (!MultipleMonitors && settings.IsMaximized)
                    window.WindowState = WindowState.Maximized;
            }
        }

        private static void LoadWindowMaximizeState(Window window)
        {
            WindowSettings settings = WindowSettings.Load(GetSettingsFile(window));

            if (settings != null)
            {
                if (settings.IsMaximized)
                {
                    window.WindowState = WindowState.Maximized;
                }
            }
        }

        /// <summary>
        /// Determine whether running through multiple monitors.
        /// </summary>
        private static bool MultipleMonitors
        {
            get
            {
                return SystemParameters.VirtualScreenWidth != SystemParameters.PrimaryScreenWidth
                    || SystemParameters.VirtualScreenHeight != SystemParameters.PrimaryScreenHeight;
            }
        }

    }

    /// <summary>
    /// A model of window settings to serialize.
    /// </summary>
    [Serializable]
    public class WindowSettings
    {
        public bool IsMaximized { get; set; }

        public Rect RestoreBounds { get; set; }

        /// <summary>
        /// Serialize and save themselves.
        /// </summary>
        public void Save(string fileName)
        {
            using (FileStream fs = File.Create(fileName))
                sm_ser.Serialize(fs, this);
        }

        /// <summary>
        /// Load saved format back to the object.
        /// </summary>
        public static WindowSettings Load(string fileName)
        {
            if (!File.Exists(fileName)) return null;
            // DTDs are prohibited and no resolver is used, so the settings file cannot pull in
            // outside content.
            XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (FileStream fs = File.OpenRead(fileName))
            using (XmlReader reader = XmlReader.Create(fs, readerSettings))
                return (WindowSettings)sm_ser.Deserialize(reader);
        }

        // private serializer - all current members are serializeable so there was no need for custom serializer
        private static XmlSerializer sm_ser = new XmlSerializer(typeof(WindowSettings));
    }
}
