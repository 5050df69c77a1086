namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Labels follow Type. Every value other than Metric, including any added later, gets the
    /// imperial label.
    /// </summary>
    public class MeasurementSystem
    {
        /// <summary>
        /// Public field. When it is never set it holds the enum's default value, which chooses the
        /// labels like any other value.
        /// </summary>
        public MeasurementSytemType Type;

        public string TemperatureSymbol
        {
            get
            {
                //? Or other than Imperial or Metric
                switch (Type)
                {
                    //We Are Usually dealing with US Customers
                    case MeasurementSytemType.Metric:
                        // Each symbol property shares this switch layout, so adding a system means
                        // changing every property.
                        return "°C";
                    default:
                        return "°F";
                }
            }
        }

        public string ShortLengthSymbol
        {
            get
            {
                //? Or other than Imperial or Metric
                switch (Type)
                {
                    //We Are Usually dealing with US Customers
                    case MeasurementSytemType.Metric:
                        return "MM";
                    default:
                        return "Inches";
                }
            }
        }

        public string BaseLengthSymbol
        {
            get
            {
                //? Or other than Imperial or Metric
                switch (Type)
                {
                    //We Are Usually dealing with US Customers
                    case MeasurementSytemType.Metric:
                        return "Meters";
                    default:
                        return "Feet";
                }
            }
        }

        public string SpeedSymbol
        {
            get
            {
                //? Or other than Imperial or Metric
                switch (Type)
                {
                    //We Are Usually dealing with US Customers
                    case MeasurementSytemType.Metric:
                        return "KPH";
                    default:
                        return "MPH";
                }
            }
        }

        public string DistanceSymbol
        {
            get
            {
                //? Or other than Imperial or Metric
                switch (Type)
                {
                    //We Are Usually dealing with US Customers
                    case MeasurementSytemType.Metric:
                        return "KM";
                    default:
                        return "MI";
                }
            }
        }
    }
}
