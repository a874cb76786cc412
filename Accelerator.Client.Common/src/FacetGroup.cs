namespace Accelerator.Client.Common
{
    /// <summary>
    /// Facets offered together under one name (such as the author's name, address and domain);
    /// in a mutually exclusive group one of them is shown at a time.
    /// </summary>
    public class FacetGroup
    {
        public FacetGroup(string name, FacetCollection facets, bool mutuallyExclusive)
        {
            Name = name;
            Facets = facets;
            MutuallyExclusive = mutuallyExclusive;
        }

        public string Name { get; private set; }
        public FacetCollection Facets { get; private set; }
        public bool MutuallyExclusive { get; private set; }
    }
}
