using System;
using System.Xml.Xsl;
using System.Collections;
using System.Xml;

/// <summary>
/// Provides a pool of globally accessible, port safe and cached transformers
/// Performance also gets quite a boost as the XSLT is not recompiled for every
/// transformation
/// </summary>
public class XslCompiledTransformPool
{
    private static Hashtable sm_htTransformers = new Hashtable();
    private static object sm_lock = new Object();

    /// <summary>
    /// Gets a transformer identified by url.
    /// </summary>
    public static XslCompiledTransform GetTransformer(string url)
    {
        XslCompiledTransform transformer = null;

        lock (sm_lock)
        {
            transformer = sm_htTransformers[url] as XslCompiledTransform;
        }

        if (transformer == null)
        {

            transformer = new XslCompiledTransform();
            XsltSettings transformSettings = new XsltSettings(true, true);
            transformer.Load(url, transformSettings, null);

            lock (sm_lock)
            {
                sm_htTransformers[url] = transformer;
            }
        }

        return transformer;
    }

    /// <summary>
    /// Gets a transformer identified by name.
    /// Useful when the xsl stylesheet resides in a place other than the file system (like a database), in which
    /// case the xsl file does not have to be stored locally in the app.
    /// </summary>
    public static XslCompiledTransform GetTransformer(string name, string xsl)
    {
        XslCompiledTransform transformer = null;

        lock (sm_lock)
        {
            transformer = sm_htTransformers[name] as XslCompiledTransform;
        }

        if (transformer == null)
        {
            transformer = new XslCompiledTransform();
            XsltSettings transformSettings = new XsltSettings(true, true);
            XmlTextReader xslReader = new XmlTextReader(xsl, XmlNodeType.Document, null);
            xslReader.XmlResolver = null;
            transformer.Load(xslReader, transformSettings, null);

            lock (sm_lock)
            {
                sm_htTransformers[name] = transformer;
            }
        }

        return transformer;
    }
}
