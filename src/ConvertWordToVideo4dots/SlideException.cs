using System.Collections.Generic;

namespace ConvertWordToVideo4dots
{
    /// <summary>
    /// The per-slide overrides of one document. Slide number -1 stands for the opening page.
    /// </summary>
    public class SlideException
    {
        public string Filepath = "";
        public List<ImageTransitionException> ImageTransitionExceptions = new List<ImageTransitionException>();
        public List<StayDurationException> StayDurationExceptions = new List<StayDurationException>();
    }

    public class ImageTransitionException
    {
        public int SlideNumber;
        public int ImageTransition;
    }

    public class StayDurationException
    {
        public int SlideNumber;
        public decimal StayDuration;
    }
}
