/*
 * Holds one Word-to-image pairing as public fields: the document path, the image path, a shape
 * number, and which kind of shape it is.
 */
namespace ConvertWordToVideo4dots
{
#pragma warning disable 1591

    public class FromToWordImage
    {
        public enum FromToWordImageTypeEnum
        {
            HeaderInlineShape, FooterInlineShape, DocumentInlineShape, DocumentShape
        }
        public string WordFilepath = "";
        public string ImageFilepath = "";
        public int ShapeNr = -1;
        /// <summary>
        /// The shape kind defaults to DocumentInlineShape.
        /// </summary>
        public FromToWordImageTypeEnum FromToWordImageType = FromToWordImageTypeEnum.DocumentInlineShape;
    }

#pragma warning restore 1591

}
