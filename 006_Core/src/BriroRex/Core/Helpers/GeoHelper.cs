/*
 * Converts between decimal degrees and a degrees/minutes/seconds triple held in the nested
 * GeoCoordinateDto.
 */
using System;

namespace BriroRex.Core.Helpers
{
    public class GeoHelper
    {
        public double ConvertToDecimalDegrees(GeoCoordinateDto dto)
        {
            return dto.Degrees + (dto.Minutes / 60) + ((double)dto.Seconds / (60 * 60));
        }

        public GeoCoordinateDto ConvertToDegreesDecimalMinutes(double value)
        {
            var dto = new GeoCoordinateDto();
            // Truncation splits 45.7625 into 45 degrees, then 0.7625 × 60 = 45.75 into 45 minutes,
            // and 0.75 × 60 into about 45 seconds. A negative value yields negative parts.
            dto.Degrees = Convert.ToInt32(Math.Truncate(value));
            dto.Minutes = Convert.ToInt32(Math.Truncate((value - dto.Degrees) * 60));
            dto.Seconds = ((value - dto.Degrees) * 60 - dto.Minutes) * 60;

            return dto;
        }

        public class GeoCoordinateDto
        {
            public double Degrees { get; set; }
            public double Minutes { get; set; }
            public double Seconds { get; set; }
        }
    }
}
