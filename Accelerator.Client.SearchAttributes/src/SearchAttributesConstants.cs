/*
 * Marker string the presenter's Validate rejects as a default or list value.
 */
namespace Accelerator.Client.SearchAttributes
{
  public class SearchAttributesConstants
  {
    public const string InvalidDataIndicator = "[[INVALID]]";
  }
}
