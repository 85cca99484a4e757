// Stands in for FFImageLoading.Transformations (CircleTransformation, RoundedTransformation): the transformations a renderer would apply to the loaded bitmap.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : ITransformation { }

    public class RoundedTransformation : ITransformation
    {
        public double Radius { get; set; }
    }
}
