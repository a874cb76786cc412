/*
 * A plain list of query field choices.
 */
namespace Accelerator.Client.Review
{
    public class QueryFieldCollection : System.Collections.Generic.List<QueryField>
    {
    }
}
