/*
 * Looks up per-slide settings for one file in the main form's shared list of slide exceptions. It
 * returns an override holding the image transition and stay duration recorded for the given slide
 * number, or null when no entry has that file path.
 */
namespace Localization {
    using System;
    
    
    internal partial class SlideExceptionLookup {
        
        /// <summary>
        /// The path test uses C# string equality, which is ordinal and case-sensitive, so paths
        /// differing only in letter case do not match.
        /// </summary>
        public SlideOverride FindOverride(string filepath, int slideNumber) {
            
            for (int exceptionIndex = 0; (exceptionIndex < ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions.Count); exceptionIndex = (exceptionIndex + 1)) {
                
                // Only the first entry with this path is used, because the method returns inside
                // this branch.
                if ((ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions[exceptionIndex].Filepath == filepath)) {
                    
                    SlideOverride slideOverride = new SlideOverride();
                    
                    // The loop never breaks, so the last match wins: entries for slide 3 with
                    // transitions A then B yield B.
                    for (int i = 0; (i < ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions[exceptionIndex].ImageTransitionExceptions.Count); i = (i + 1)) {
                        
                        if ((ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions[exceptionIndex].ImageTransitionExceptions[i].SlideNumber == slideNumber)) {
                            
                            slideOverride.HasImageTransition = true;
                            
                            slideOverride.ImageTransition = ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions[exceptionIndex].ImageTransitionExceptions[i].ImageTransition;
                        }
                    }
                    
                    // The last match also wins here. This search runs apart from the transitions,
                    // so a slide may get either setting, both or neither.
                    for (int i = 0; (i < ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions[exceptionIndex].StayDurationExceptions.Count); i = (i + 1)) {
                        
                        if ((ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions[exceptionIndex].StayDurationExceptions[i].SlideNumber == slideNumber)) {
                            
                            slideOverride.HasStayDuration = true;
                            
                            slideOverride.StayDuration = ConvertWordToVideo4dots.frmMain.Instance.SlideExceptions[exceptionIndex].StayDurationExceptions[i].StayDuration;
                        }
                    }
                    
                    // A matched file returns an override even when no entry named this slide, with
                    // neither flag set here.
                    return slideOverride;
                }
            }
            
            return null;
        }
    }
}
