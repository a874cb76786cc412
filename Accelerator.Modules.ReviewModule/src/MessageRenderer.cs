/*
 * Turns message XML into HTML with a pooled compiled XSLT and fetches printable views of selected
 * items in the background. MessageXMLtoHTML builds a link query string from the item row and
 * passes it, the message type and two placeholder strings as XSLT parameters. The placeholders are
 * swapped for the stylesheet and image paths after the transform. PrintableViewRetriever records
 * the current item set and starts a BackgroundWorker per request; under a throttler, the worker
 * asks the model's content service for printable HTML. On completion it publishes the error, or
 * the HTML only if that run's set is still the current one.
 */
namespace Accelerator.Client.Review
{
    using ALRIDEX.Accelerator.Common;
    using ALRIDEX.Accelerator.Interfaces.Review;
    using ALRIDEX.Accelerator.Items;
    using Sgml;
    using System.Collections.Generic;
    using System;
    using System.Xml.Xsl;
    using System.Xml;
    using System.IO;
    using System.Text;

    public class MessageRenderer
    {
		public string MessageXMLtoHTML(string messageXML, DiscoveryItemDS.DiscoveryItemRow item, string xslFile, string urlBasePath, string htmlImagePath, string cssFile)
		{
			XslCompiledTransform transform = null;
			XsltArgumentList xsltArgumentList = null;
			XmlReader messageXMLReader = XmlReader.Create(new StringReader(messageXML));
			// The compiled transform is fetched by stylesheet file name from
			// XslCompiledTransformPool rather than built per call.
			transform = XslCompiledTransformPool.GetTransformer(xslFile);
			xsltArgumentList = new XsltArgumentList();
			StringBuilder sb = new StringBuilder(200);
			sb.Append(urlBasePath);
			sb.Append("?vaultid=");
			sb.Append(item.ALRIDEXVaultEntryID);
			sb.Append("&savesetid=");
			sb.Append(item.ALRIDEXSaveSetID);
			sb.Append("&CaseID=");
			sb.Append(item.CaseID);
			sb.Append("&ItemID=");
			sb.Append(item.DiscoveredItemID);
			sb.Append("&SearchID=");
			// A null SearchID column is sent as -1. Values are appended without URL encoding.
			sb.Append(item.IsSearchIDNull() ? -1 : item.SearchID);
			sb.Append("&HiLite=1");
            sb.Append("&ReviewID=abc");
            sb.Append("&MessageType=");
            sb.Append(item.Type);
			xsltArgumentList.AddParam("BasicURL", "", sb.ToString());
			xsltArgumentList.AddParam("MessageType", "", item.Type.ToString());

            //
            // Just put the placeholders at this point. We will do string replace later
            // for faster performance.
            //
            string cssFileParamPlaceholder = "[[[accelerators_stylesheet]]]";
			string imageParamPlaceholder = "[[[accelerator_htmlimagepath]]]";
			xsltArgumentList.AddParam("StyleSheet", "", cssFileParamPlaceholder);
			xsltArgumentList.AddParam("Images", "", imageParamPlaceholder);

            StringBuilder message = new StringBuilder(1000);
			using (StringWriter messageWriter = new StringWriter(message))
			{
				// The transform writes straight into the message builder, so the placeholder
				// replacements below run over the complete output.
				transform.Transform(messageXMLReader, xsltArgumentList, messageWriter);
			}
			// Every occurrence of a placeholder in the output is replaced, including any the
			// message text itself contains.
			message = message.Replace(cssFileParamPlaceholder, cssFile);
			message = message.Replace(imageParamPlaceholder, htmlImagePath);

            return message.ToString();
		}
    }

    //----------------------------------------------------------------------------
    internal class PrintableViewRetriever : IDisposable
    {
        private ReviewModel m_model;

        private ReviewViewModel m_viewModel;

        /// <summary>
        /// Each request replaces this field, and both the worker and the completion handler compare
        /// their own set against it to detect a newer request.
        /// </summary>
        private DiscoveryItemCollection m_itemsToDisplay;

        /// <summary>
        /// One throttler is shared by every worker this instance starts.
        /// </summary>
        private ReviewThreadThrottler m_threadThrottler = new ReviewThreadThrottler();

        public PrintableViewRetriever(ReviewModel model, ReviewViewModel viewModel)
        {
            m_model = model;
            m_viewModel = viewModel;
        }

        public void GetPrintableViewAsync(DiscoveryItemCollection items)
        {
            // A new collection is made for each request and capped at MaxItemsToShowInReadingPane
            // items.
            m_itemsToDisplay = new DiscoveryItemCollection(items, m_viewModel.MaxItemsToShowInReadingPane);

            // Each request gets its own worker. RunWorkerCompleted is raised through the
            // synchronization context captured when RunWorkerAsync is called.
            var worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(GetPrintableView_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(GetPrintableView_RunWorkerCompleted);
            worker.RunWorkerAsync(m_itemsToDisplay);
        }

        //------------------------------------------------------------------------
        private void GetPrintableView_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The culture is set on this worker thread before any work that depends on it.
            Accelerator.Client.Common.CultureHelper.SetThreadCulture();

            var items = (DiscoveryItemCollection)e.Argument;
            var itemIDs = new List<long>();
            foreach (var item in items)
            {
                itemIDs.Add(item.DiscoveredItemID);
            }

            // If Acquire returns false, e.Result stays null and the completion handler returns
            // without changing the HTML.
            if (m_threadThrottler.Acquire())
            {
                try
                {
                    // If the item changed since this started, just disregard.
                    if (items.GetHashCode() != m_itemsToDisplay.GetHashCode()) return;

                    var result = m_model.RBOContent.GetPrintableVersion(
                        m_viewModel.ReviewPreferences.OnBehalfOfID,
                        itemIDs.ToArray(),
                        m_viewModel.ReviewPreferences.PrintableViewOptionSelection.GetAsPVO(),
                        Accelerator.Client.Common.CultureHelper.AcceleratorCulture.Name, //Must use Accelerator culture here, not OS culture.
                        CurrentTimeZoneConversion.StandardName);
                    // Result pairs the HTML with the set this run started with.
                    e.Result = new Result(items, result);
                }
                finally
                {
                    // Release runs even if the service call throws; that exception then arrives as
                    // e.Error in the completion handler.
                    m_threadThrottler.Release();
                }
            }
        }

        //------------------------------------------------------------------------
        private void GetPrintableView_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Diag.LogEx(this, e.Error, "Failed to get printable view");
                // On failure the error is shown on the Printable tab and the previous HTML is left
                // in place.
                m_viewModel.ReadingPaneError = new ReadingPaneError(EReadingPaneTab.Printable, e.Error);                
                return;
            }

            // Success clears any earlier error, even when the run was skipped and returned no
            // result.
            m_viewModel.ReadingPaneError = null;

            var result = (Result)e.Result;
            if (result == null) return;

            // If the currently selected item(s) haven't changed since this was called, then we're
            // displaying the right one.  Otherwise, there's no need to update the display.
            if (m_itemsToDisplay.GetHashCode() == result.Items.GetHashCode() && result.HTML != null)
            {
                // A null HTML result leaves the previous printable view unchanged.
                m_viewModel.PrintableViewHTML = result.HTML;
            }
        }

        //------------------------------------------------------------------------
        /// <summary>
        /// Container for the result of the async call for the printable view.
        /// </summary>
        private class Result
        {
            internal string HTML;
            /// <summary>
            /// Items holds the set this run was started with, for the staleness check on
            /// completion.
            /// </summary>
            internal DiscoveryItemCollection Items;
            internal Result(DiscoveryItemCollection items, string html)
            {
                Items = items;
                HTML = html;
            }
        }

        //------------------------------------------------------------------------
        public void Dispose()
        {
            // Disposes the throttler shared by this instance's workers.
            m_threadThrottler.Dispose();
        }
    }
}
