/*
 * Two-member enum: Address is 0 and the default, and Database is 1.
 */
namespace ElteRia.Win.FastRichEdit.Forms
{
    public enum FieldsType
    {
        Address,
        Database,
    }
}
