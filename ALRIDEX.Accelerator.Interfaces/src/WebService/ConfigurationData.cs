/*
 * Serializable version numbers, held as doubles, and size limits, held as ints; there is no
 * constructor, so every field starts at zero.
 */
using System;
using System.Xml.Serialization;

namespace ALRIDEX.Accelerator.WebService
{
    [Serializable()]
    public class ConfigurationData
    {
        public double APIVersion;
        public double ApplicationVersion;
        public int MaximumCommentLength;
        public int MaximumItemListChunkSize;
        /// <summary>
        /// This limit counts bytes, while the list chunk limit above counts items.
        /// </summary>
        public int MaximumItemChunkSizeBytes;
        public int MaximumBatesNumberLength;
    }
}
