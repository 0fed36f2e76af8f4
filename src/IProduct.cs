/*
 * Read-only identifiers for a product: type code, part number, picture and translation keys.
 */
namespace TalveVex
{
    public interface IProduct
    {
        string TypeCode { get; }
        string PartNumber { get; }
        string PictureKey { get; }
        string TranslationKey { get; }
    }
}
