namespace Accelerator.Client.RulesCommon
{
    using System;
    using System.Xml;
    
    /// <summary>
    /// Xml Helper class, to simplify the access to individual nodes
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Gets Boolean Value of element.
        /// </summary>
        /// <param name="elementNode">XmlNode</param>
        /// <param name="childElementName">element's nick name.</param>
        /// <returns>Boolean value.</returns>
        public static Boolean? GetBooleanValOfElement(XmlElement elementNode, string childElementName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode should not be null");
            }
            if (string.IsNullOrEmpty(childElementName))
            {
                throw new ArgumentNullException("childElementName", "Parameter childElementName cannot be null");
            }
            Boolean? boolVal = null;
            bool boolRetVal;

            // GetElementsByTagName never returns null, so a missing element is handled by the
            // index check below: indexing past the end gives null.
            XmlNodeList actionNodeList = elementNode.GetElementsByTagName(childElementName);
            if (actionNodeList == null)
            {
                return boolVal;
            }

            XmlNode booldNode = actionNodeList[0];

            // Only "true" or "false", in any case and after trimming, parse; anything else gives
            // null.
            if (booldNode != null && !string.IsNullOrEmpty(booldNode.InnerText) && bool.TryParse(booldNode.InnerText.Trim(), out boolRetVal))
            {
                boolVal = boolRetVal;
                return boolVal;
            }

            return boolVal;
        }

        /// <summary>
        /// Gets the boolean value of parent element attribute
        /// </summary>
        /// <param name="elementNode">Parent xmlElement.</param>        
        /// <param name="attributName">Attribute name.</param>
        /// <returns>Boolean value.</returns>
        public static Boolean? GetBooleanValOfAttribute(XmlElement elementNode, string attributName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode cannot be null");
            }
            if (string.IsNullOrEmpty(attributName))
            {
                throw new ArgumentNullException("attributName", "Parameter attributName cannot be null or empty");
            }
            Boolean? boolVal = null;
            bool boolRetVal;

            XmlNode actionNode = elementNode;
            // A missing attribute returns null.
            // The value is not trimmed, although bool.TryParse tolerates surrounding whitespace.
            if (actionNode.Attributes[attributName] != null && !string.IsNullOrEmpty(actionNode.Attributes[attributName].Value)
                && bool.TryParse(actionNode.Attributes[attributName].Value, out boolRetVal))
            {
                boolVal = boolRetVal;
                return boolVal;
            }

            return boolVal;
        }

        /// <summary>
        /// Gets the boolean attribute value of a child element.        
        /// </summary>
        /// <param name="elementNode">Parent xmlElement .</param>
        /// <param name="childElementName">Child element nick name.</param>
        /// <param name="attributName">Attribute name.</param>
        /// <returns>Boolean value.</returns>
        public static Boolean? GetBooleanValOfElementsAttribute(XmlElement elementNode, string childElementName, string attributName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode cannot be null");
            }
            if (string.IsNullOrEmpty(attributName))
            {
                throw new ArgumentNullException("attributName", "Parameter attributName cannot be null or empty");
            }
            if (string.IsNullOrEmpty(childElementName))
            {
                throw new ArgumentNullException("childElementName", "Parameter childElementName should not be null or empty");
            }
            Boolean? boolVal = null;
            XmlNodeList nodeList = elementNode.GetElementsByTagName(childElementName);

            if (nodeList == null)
            {
                return boolVal;
            }

            // Uses the first matching descendant at any depth; later matches are ignored.
            XmlNode actionNode = nodeList[0];

            if (actionNode != null)
            {
                boolVal = GetBooleanValOfAttribute((XmlElement)actionNode, attributName);
            }

            return boolVal;
        }

        /// <summary>
        /// Gets the string value of element
        /// </summary>
        /// <param name="elementNode">Parent xmlElement.</param>
        /// <param name="childElementName">Element nick name.</param>
        /// <returns>String value.</returns>
        public static string GetStringValOfElement(XmlElement elementNode, string childElementName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode should not be null");
            }
            if (string.IsNullOrEmpty(childElementName))
            {
                throw new ArgumentNullException("childElementName", "Parameter childElementName should not be null or empty");
            }

            string stringVal = string.Empty;
            XmlNodeList actionNodeList = elementNode.GetElementsByTagName(childElementName);

            if (actionNodeList == null)
            {
                return stringVal;
            }

            XmlNode stringNode = actionNodeList[0];

            if (stringNode != null)
            {
                // Text content wins and is trimmed. Only when the text is empty is the inner
                // markup used, entity-decoded, with double quotes turned into single quotes.
                if (!string.IsNullOrEmpty(stringNode.InnerText))
                {
                    stringVal = Convert.ToString(stringNode.InnerText.Trim());
                }
                else if (!string.IsNullOrEmpty(stringNode.InnerXml))
                {
                    stringVal = stringNode.InnerXml.ToString();
                    stringVal = System.Web.HttpUtility.HtmlDecode(stringVal);
                    stringVal = stringVal.Replace("\"", "'");
                }
            }

            return stringVal;
        }

        /// <summary>
        ///  Gets the string value of parent element attribute
        /// </summary>
        /// <param name="elementNode">Parent xmlElement.</param>        
        /// <param name="attributName">Attribute name.</param>
        /// <returns>String value.</returns>
        public static string GetStringValOfAttribute(XmlElement elementNode, string attributName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode should not be null");
            }
            if (string.IsNullOrEmpty(attributName))
            {
                throw new ArgumentNullException("attributName", "Parameter attributName should not be null or empty");
            }
            string stringVal = string.Empty;

            XmlNode node = elementNode;
            // A missing attribute or a present but empty one returns
            // an empty string.
            if (node.Attributes[attributName] != null && !string.IsNullOrEmpty(node.Attributes[attributName].Value.ToString()))
            {
                stringVal = node.Attributes[attributName].Value.ToString().Trim();
            }

            return stringVal;
        }

        /// <summary>
        /// Gets the string value of child element attribute
        /// </summary>
        /// <param name="elementNode">Parent xmlElement</param>
        /// <param name="childElementName">Child element nick name.</param>
        /// <param name="attributName">Attribute name.</param>
        /// <returns>String value.</returns>
        public static string GetStringValOfElementsAttribute(XmlElement elementNode, string childElementName, string attributName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode cannot be null");
            }
            if (string.IsNullOrEmpty(attributName))
            {
                throw new ArgumentNullException("attributName", "Parameter attributName cannot be null or empty");
            }
            if (string.IsNullOrEmpty(childElementName))
            {
                throw new ArgumentNullException("childElementName", "Parameter childElementName should not be null or empty");
            }
            string strVal = string.Empty;
            XmlNodeList nodeList = elementNode.GetElementsByTagName(childElementName);

            if (nodeList == null)
            {
                return strVal;
            }

            XmlNode actionNode = nodeList[0];

            if (actionNode != null)
            {
                // The cast throws InvalidCastException if the first match is not an element, which
                // GetElementsByTagName does not return.
                strVal = GetStringValOfAttribute((XmlElement)actionNode, attributName);
            }

            return strVal;
        }

        /// <summary>
        /// To get the Int value of the child element by sending the parent Xml element.
        /// </summary>
        /// <param name="elementNode">Parent xmlElement</param>
        /// <param name="childElementName">ChildElementName</param>
        /// <returns>IntValue</returns>
        public static int? GetIntValOfElement(XmlElement elementNode, string childElementName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode should not be null");
            }
            if (string.IsNullOrEmpty(childElementName))
            {
                throw new ArgumentNullException("childElementName", "Parameter childElementName should not be empty or null");
            }
            int? intVal = null;
            int intRetVal;

            XmlNodeList actionNodeList = elementNode.GetElementsByTagName(childElementName);
            if (actionNodeList == null)
            {
                return intVal;
            }

            XmlNode intNode = actionNodeList[0];

            // Text is trimmed before parsing, so " 42 " gives 42; overflow beyond Int32 or
            // non-numeric text gives null.
            if (intNode != null && !string.IsNullOrEmpty(intNode.InnerText) && int.TryParse(intNode.InnerText.Trim(), out intRetVal))
            {
                intVal = intRetVal;
                return intVal;
            }

            return intVal;
        }

        /// <summary>
        /// To get the Int value of the attribute by sending the parent Xml element.
        /// </summary>
        /// <param name="elementNode">Parent xmlElement.</param>        
        /// <param name="attributName">Attribute name</param>
        /// <returns>IntValue</returns>
        public static int? GetIntValOfAttr(XmlElement elementNode, string attributName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode should not be null");
            }
            if (string.IsNullOrEmpty(attributName))
            {
                throw new ArgumentNullException("attributName", "Parameter attributName should not be null or empty");
            }
            int? intVal = null;
            int intRetVal;

            XmlNode actionNode = elementNode;
            // Unlike the element reader, the attribute value is passed untrimmed, so " 42 " still
            // parses, because int.TryParse allows surrounding whitespace. Overflow or non-numeric
            // text gives null, and a missing attribute gives null.
            if (actionNode != null && actionNode.Attributes[attributName] != null && !string.IsNullOrEmpty(actionNode.Attributes[attributName].Value.ToString())
                                && int.TryParse(actionNode.Attributes[attributName].Value.ToString(), out intRetVal))
            {
                intVal = intRetVal;
                return intVal;
            }

            return intVal;
        }

        /// <summary>
        /// To get int value of child element with attribute by sending the parent element.
        /// </summary>
        /// <param name="elementNode">Parent xmlElement.</param>
        /// <param name="childElementName">Child element nick name.</param>
        /// <param name="attributName">Attribute name.</param>
        /// <returns>IntValue</returns>
        public static int? GetIntValOfElementsAttribute(XmlElement elementNode, string childElementName, string attributName)
        {
            if (elementNode == null)
            {
                throw new ArgumentNullException("elementNode", "Parameter elementNode cannot be null");
            }
            if (string.IsNullOrEmpty(attributName))
            {
                throw new ArgumentNullException("attributName", "Parameter attributName cannot be null or empty");
            }
            if (string.IsNullOrEmpty(childElementName))
            {
                throw new ArgumentNullException("childElementName", "Parameter childElementName should not be null or empty");
            }
            int? intVal = null;
            XmlNodeList nodeList = elementNode.GetElementsByTagName(childElementName);

            if (nodeList == null)
            {
                return intVal;
            }

            XmlNode actionNode = nodeList[0];

            if (actionNode != null)
            {
                intVal = GetIntValOfAttr((XmlElement)actionNode, attributName);
            }

            return intVal;
        }
    }
}
