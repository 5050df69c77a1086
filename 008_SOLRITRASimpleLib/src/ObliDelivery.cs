/*
 * Holds two numbers and joins them as ObliNo, two spaces, then DeliveryNo. A null part becomes
 * empty text in the joined value.
 */
namespace SOLRITRA.SimpleLib
{
    public class ObliDelivery
    {


        public string ObliNo { get; set; }
        public string DeliveryNo { get; set; }

        public string ObliDeliveryNo
        {
            get
            {
                return ObliNo + "  " + DeliveryNo;
            }
        }


    }
}
