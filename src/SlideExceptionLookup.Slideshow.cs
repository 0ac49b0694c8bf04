/*
 * Turns an ordered list of slide images into an ordered list of command lines: each command writes
 * a temporary piece, and a final command joins the pieces into one output file.
 * BuildSlideshowCommands does all the work. It copies the image list and walks adjacent pairs. For
 * each pair it picks a transition number from the application-wide settings, adjusted by per-slide
 * overrides from FindOverride, and appends that transition's command text built from StringLookup
 * entries. Pieces meant for the final join go into Entries, and files written only along the way
 * go into TempFiles; both are class members that outlive the call. The method writes
 * ImageTransition and StayDuration in the global settings while it runs, and on return it puts
 * back the values it found on entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Localization
{
    internal partial class SlideExceptionLookup
    {
        /// <summary>
        /// Builds, in run order, the encoder command lines for a slideshow: one opening piece for
        /// the first image, one or more pieces per transition, an optional piece for the last
        /// image, then one command that joins the pieces. Every temporary output path goes into
        /// Entries (pieces joined at the end) or TempFiles (files written along the way). The
        /// caller's images list is cleared and refilled during the loop, so after the call it holds
        /// only the last pair handled. An empty images list throws at the first allImages[0] access.
        /// </summary>
        public List<string> BuildSlideshowCommands(string sourceFile, string outputFile, List<string> images, string tempExtension, ConvertWordToVideo4dots.OutputFormatArgs pieceFormat, ConvertWordToVideo4dots.OutputFormatArgs finalFormat, string backgroundMusic, bool flag)
        {
            // The piece format's MainArgs is spliced into every command this method builds,
            // including the merges and the join. The final format's MainArgs is used only by the
            // background-music command, which writes outputFile after the join.
            String mainArgs = pieceFormat.MainArgs;
            String finalMainArgs = finalFormat.MainArgs;
            List<String> commands = new List<String>();
            String command = "";
            // Private copy of the image paths, taken element by element. The caller's images list
            // is cleared and refilled with a single pair on every loop pass, so allImages is what
            // keeps the full ordered list. Every index into the whole slideshow (the opening
            // image, the three-image branch and the last image) reads this copy.
            List<String> allImages = new List<string>();
            int index;
            for (index = 0; index < images.Count; index++)
            {
                allImages.Add(images[index]);
            }

            // One Random serves the whole call and is shared by the value-7 repick loop and the
            // value-3 filter choice.
            Random random;
            random = new Random();
            int savedTransition;
            // ImageTransition and StayDuration live in the application-wide Settings.Default, and
            // the branches below read them from there rather than from locals. Saving them here
            // lets each pass start from the same values and lets the method hand the settings back
            // unchanged.
            savedTransition = global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition;
            decimal savedStayDuration;
            savedStayDuration = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration;
            SlideOverride documentOverride;
            // Index -1 is never passed by the loop, whose lookups use 0 and up, so this lookup is
            // kept apart from the per-slide ones. Only a stay time is taken from it here.
            documentOverride = FindOverride(sourceFile, -1);
            if (documentOverride != null && documentOverride.HasStayDuration)
            {
                // The saved stay time was read before this write, so it is the value without the
                // document override. Every loop pass resets StayDuration to that saved value, so
                // the document-level stay time reaches only the opening piece.
                global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration = documentOverride.StayDuration;
            }

            String stayText;
            // Every duration in this method is turned into text the same way: decimal.ToString
            // with the format string from entry 35243, then each occurrence of entry 15802
            // replaced by entry 22765. A change to that formatting has to be repeated at each
            // copy.
            stayText = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
            // Opening piece: the first image alone, preceded by stayText in the 35252 … 35277
            // framing and closed by entry 35288. It is built for every non-empty list. For a list
            // of one image it is the only piece joined.
            command = StringLookup.Get(35252) + stayText + StringLookup.Get(35277) + allImages[0] + StringLookup.Get(35288);

            // Each piece gets a new GUID file name in the system temp folder, so no two pieces
            // share a name within the call or across calls. The order of the Entries.Add calls is
            // the order in which the pieces are joined, so this opening piece is always the first
            // input.
            String piecePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
            Entries.Add(piecePath);
            // Common tail for a piece command: entry 15623, the piece MainArgs, entry 35315, the
            // output path, then entry 13783. The same sequence closes the branches below, so keep
            // them in step if the tail changes.
            command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + piecePath + StringLookup.Get(13783);
            commands.Add(command);

            int slideIndex;
            // Walks adjacent pairs. slideIndex runs from 0 up to Count-2, so slideIndex+1 is a
            // valid index when each pass starts, and with one image the body never runs. Only the
            // value-1 branch moves slideIndex on by an extra 2; every other branch advances by 1.
            // With 3 images and no value-1 pick, the passes handle pairs (0,1) and (1,2).
            for (slideIndex = 0; slideIndex < allImages.Count - 1; slideIndex++)
            {
                // Most branches read the pair from images rather than allImages, through images[0]
                // and images[1] (firstImage and secondImage) or by looping over images.Count,
                // which is 2 at this point. That is why the caller's list is rewritten on each
                // pass.
                images.Clear();
                images.Add(allImages[slideIndex]);
                images.Add(allImages[slideIndex + 1]);
                // Each pass starts from the saved values, so a previous pair's override or random
                // pick does not carry into this pair. The same restore runs again at the end of
                // the pass.
                global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition = savedTransition;
                global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration = savedStayDuration;
                SlideOverride slideOverride;

                // The per-slide override is keyed by the index of the pair's first image in
                // allImages. Each field is applied only when its Has flag is set, so an override
                // can change the transition, the stay time, both or neither.
                slideOverride = FindOverride(sourceFile, slideIndex);
                if (slideOverride != null)
                {
                    if (slideOverride.HasImageTransition)
                    {
                        global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition = slideOverride.ImageTransition;
                    }

                    if (slideOverride.HasStayDuration)
                    {
                        global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration = slideOverride.StayDuration;
                    }
                }

                // Value 7 means pick a transition at random for this pair. Next(1, 14) returns 1
                // to 13, so 14 to 17 are never chosen this way. No branch matches 7, so the pick
                // is made again until it gives another value.
                while (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 7)
                {
                    global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition = random.Next(1, 14);
                }

                // This branch feeds up to three images (the slide and the two after it) into one
                // command. Its last line advances the index by 2, and the loop adds 1 more, so the
                // next pass starts three slides later.
                if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 1)
                {
                    // Traced with 5 images when every pair picks 1: the pass at slideIndex 0
                    // appends images 0, 1 and 2, each framed by entries 35277 and 35320. The next
                    // pass runs at slideIndex 3, where the third-image test (3+2 <= 4) fails, so
                    // only images 3 and 4 are added.
                    command = StringLookup.Get(37565);
                    command = command + StringLookup.Get(35277) + allImages[slideIndex] + StringLookup.Get(35320);
                    if (slideIndex + 1 <= allImages.Count - 1)
                    {
                        // second image
                        command = command + StringLookup.Get(35277) + allImages[slideIndex + 1] + StringLookup.Get(35320);
                    }

                    // On the pass for the list's final pair this test fails and the command has
                    // two inputs.
                    if (slideIndex + 2 <= allImages.Count - 1)
                        // third image
                        command = command + StringLookup.Get(35277) + allImages[slideIndex + 2] + StringLookup.Get(35320);

                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;

                    // The aspect text is one fixed lookup entry, reused in the filter text of each
                    // input that is present.
                    String aspectText = StringLookup.Get(35325);

                    if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 1)
                    {
                        command = command + StringLookup.Get(35338);
                    }

                    int overlayIndex = 0;
                    // Filter text for the first input. Width and height are each spliced in twice,
                    // and slideIndex is spliced in twice, so the text differs from pass to pass.
                    command = command + StringLookup.Get(35381) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(35430) + slideIndex + StringLookup.Get(35453) + overlayIndex + StringLookup.Get(35460) + aspectText + StringLookup.Get(35652) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(35733) + videoWidth + StringLookup.Get(35750) + videoHeight + StringLookup.Get(35757) + slideIndex + StringLookup.Get(35971);
                    if (slideIndex + 1 <= allImages.Count - 1)
                    {
                        // Filter text for the second input, stream 1. It reuses the width, height
                        // and aspect text of the first input, and slideIndex appears once near the
                        // end.
                        command = command + StringLookup.Get(35976) + 1 + StringLookup.Get(35979) + videoWidth + StringLookup.Get(35750) + videoHeight + StringLookup.Get(36123) + aspectText + StringLookup.Get(36242) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(36305) + slideIndex + StringLookup.Get(35971);
                    }
                    else
                    {
                        if (slideIndex + 1 == allImages.Count)
                            command = command + StringLookup.Get(36477) + slideIndex + StringLookup.Get(36490) + slideIndex + StringLookup.Get(36499);
                    }

                    // Filter text for the third input, stream 2, added only when a third image was
                    // added above. It splices slideIndex in many times and is closed by entry
                    // 36888.
                    if (slideIndex + 2 <= allImages.Count - 1)
                    {
                        command = command + StringLookup.Get(35976) + 2 + StringLookup.Get(35460) + aspectText + StringLookup.Get(36242) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(35733) + videoWidth + StringLookup.Get(35750) + videoHeight + StringLookup.Get(36546) + slideIndex + StringLookup.Get(36774) + slideIndex + StringLookup.Get(36490) + slideIndex + StringLookup.Get(36791) + slideIndex + StringLookup.Get(36816) + slideIndex + StringLookup.Get(36829) + slideIndex + StringLookup.Get(36838) + slideIndex + StringLookup.Get(36863) + slideIndex + StringLookup.Get(36876) + slideIndex + StringLookup.Get(36885);

                        command = command + StringLookup.Get(36888);
                    }
                    else
                    {
                        // When the pair holds the list's last two images, the short entry-36477
                        // form is added instead of a third input's text. Example: with 5 images,
                        // slideIndex 3 gives 3+2 = 5 = Count, so this text is added. With
                        // slideIndex 0 a third input exists and the branch above runs instead.
                        if (slideIndex + 2 == allImages.Count)
                            command = command + StringLookup.Get(36477) + slideIndex + StringLookup.Get(36829) + slideIndex + StringLookup.Get(36499);
                    }

                    // Values 1 and 2 name their piece with the extension of outputFile; the other
                    // branches use tempExtension.
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + System.IO.Path.GetExtension(outputFile));
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    slideIndex += 2;
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 2)
                {
                    // Value-2 branch: the input time is the stay time plus 3 plus 6, and the
                    // transition start is the stay time plus 3. Example: a StayDuration of 5 gives
                    // totalDuration 14 and transitionStart 8, both formatted the usual way.
                    Decimal totalDuration = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3) + new decimal(6);
                    string totalDurationText = totalDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    string transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = StringLookup.Get(37565);
                    // One input per image of the pair, each preceded by totalDurationText in the
                    // 35252 … 35277 framing. images.Count is 2 here, so there are two inputs.
                    for (int inputIndex = 0; inputIndex < images.Count; inputIndex++)
                    {
                        command = command + StringLookup.Get(35252) + totalDurationText + StringLookup.Get(35277) + images[inputIndex] + StringLookup.Get(35320);
                    }

                    command = command + StringLookup.Get(36933);
                    // Per-stream filter text that splices in the stream index twice, with the
                    // transition start time between them.
                    for (int streamIndex = 0; streamIndex < images.Count; streamIndex++)
                    {
                        command = command + StringLookup.Get(35976) + streamIndex + StringLookup.Get(36970) + transitionStartText + StringLookup.Get(37043) + streamIndex + StringLookup.Get(35971);
                    }

                    // One further entry per input refers to it by index. The closing text then
                    // splices in the input count, which is 2.
                    for (int overlayInput = 0; overlayInput < images.Count; overlayInput++)
                    {
                        command = command + StringLookup.Get(37056) + overlayInput + StringLookup.Get(36885);
                    }

                    command = command + StringLookup.Get(37061) + images.Count + StringLookup.Get(37080);
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + System.IO.Path.GetExtension(outputFile));
                    Entries.Add(outputPiece);
                    // This tail uses entry 37159 between MainArgs and the path, where the other
                    // branches use entry 35315.
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(37159) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 0)
                {
                    // Value-0 branch: each image of the pair is preceded by the transitionStart
                    // text (stay time plus 3) in the same framing the opening piece uses for its
                    // stay time. Example: StayDuration 4 gives 7 for both. The plain stay time,
                    // stayDurationText, is spliced into the filter text further down.
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    Decimal stayDuration = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration;
                    String stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // The filter text is built in three parts. The transition start time goes into
                    // the first part, and the plain stay time plus the pixel size go into the
                    // second.
                    command = command + StringLookup.Get(35381) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(37170) + transitionStartText + StringLookup.Get(37177);
                    command = command + StringLookup.Get(37194) + stayDurationText + StringLookup.Get(37283) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(37322);
                    command = command + StringLookup.Get(37373) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(37500);
                    command = command + StringLookup.Get(37561);
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 8)
                {
                    // Values 8 through 15 share one layout. The first image is added with entry
                    // 37723 and no time, the second with transitionStart in the 35252 … 35277
                    // framing, and the size is read from the first image. Entry 35338 follows, and
                    // a single filter entry ends the command. Only that filter entry differs
                    // between the eight values; here it is 37760.
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 8; it is also the first of value 3's random choices.
                    command = command + StringLookup.Get(37760);
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 9)
                {
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 9; the rest of this branch matches value 8 line for
                    // line.
                    command = command + StringLookup.Get(37926);

                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 10)
                {
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 10; value 3 can also pick it.
                    command = command + StringLookup.Get(38080);

                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 11)
                {
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 11; everything before it matches values 8 to 15.
                    command = command + StringLookup.Get(38246);

                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 12)
                {
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 12; also one of value 3's choices.
                    command = command + StringLookup.Get(38400);
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 13)
                {
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 13; also one of value 3's choices.
                    command = command + StringLookup.Get(38640);
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 14)
                {
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 14. The value-7 repick draws only 1 to 13, so this
                    // branch is reached only when the setting or an override holds 14.
                    command = command + StringLookup.Get(38868);
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 15)
                {
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    // Filter entry for value 15, likewise never drawn by the value-7 repick and
                    // reachable only from the setting or an override.
                    command = command + StringLookup.Get(39096);
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 3)
                {
                    // random
                    List<String> filters = new List<string>();
                    // The eight entries listed are the same ones that values 8 to 15 append, in
                    // the same order with 8 first and 15 last. Value 3 therefore produces the
                    // command of one of those branches, chosen at random for each pair.
                    filters.Add(StringLookup.Get(37760));

                    filters.Add(StringLookup.Get(37926));

                    filters.Add(StringLookup.Get(38080));

                    filters.Add(StringLookup.Get(38246));

                    filters.Add(StringLookup.Get(38400));

                    filters.Add(StringLookup.Get(38640));

                    filters.Add(StringLookup.Get(38868));

                    filters.Add(StringLookup.Get(39096));

                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);

                    // The same Random as the one used for value 7, so pairs built within the same
                    // clock tick still get picks of their own.
                    command = command + filters[random.Next(0, filters.Count)];
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 4)
                {
                    // Value-4 branch: the same layout as values 8 to 15, with entry 39312 as the
                    // only filter. The one-item list always yields that entry.
                    List<String> filters = new List<string>();
                    filters.Add(StringLookup.Get(39312));
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal transitionStart = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration + new decimal(3);
                    String transitionStartText = transitionStart.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + transitionStartText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = command + StringLookup.Get(35338);
                    command = command + filters[0];
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 6)
                {
                    // Value-6 branch: four inputs in this order. The first and second images come
                    // first, each with entry 37723; then the first and second images again, each
                    // preceded by the stay time. The filter text that follows refers to these
                    // inputs by position, so their order matters.
                    command = StringLookup.Get(37565);
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal stayDuration = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration;
                    String stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = command + StringLookup.Get(37723) + images[firstImage] + StringLookup.Get(35320);
                    // The path is chosen here but added to Entries only after the filter text is
                    // built. Nothing else touches Entries in between, so the join order is the
                    // same.
                    String outputPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    command = command + StringLookup.Get(37723) + images[secondImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + images[firstImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(35320);
                    command = command + StringLookup.Get(36933);
                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    // Width and height are each spliced in twice into the filter text, which ends
                    // with entry 40769.
                    command = command + StringLookup.Get(39744) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(39789) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(40769);
                    Entries.Add(outputPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 16)
                {
                    // Values 16, 17 and 5 each emit four commands for a pair. Three of them each
                    // write a part recorded only in TempFiles, and the fourth reads those three
                    // parts and writes the piece recorded in Entries. The three must run before
                    // the merge, and only the merged piece is joined at the end.
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal stayDuration = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration;
                    String stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    // First part for value 16: the first image, with entries 42058 and 42278
                    // around the size and the size joined by entry 25663. Values 17 and 5 build
                    // this part with entries 42721, 23339 and 43031 instead.
                    command = StringLookup.Get(42035) + images[firstImage] + StringLookup.Get(42058) + videoWidth + StringLookup.Get(25663) + videoHeight + StringLookup.Get(42278);
                    String firstPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    // Written only along the way, so it goes into TempFiles and not Entries; the
                    // final join reads it only through the merged piece.
                    TempFiles.Add(firstPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + firstPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    String secondPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(secondPiece);
                    // Second part: the second image with entry 37723 and the pixel size. Value 17
                    // builds this part the same way; value 5 builds it differently.
                    command = StringLookup.Get(37723) + images[secondImage] + StringLookup.Get(42311) + videoWidth + StringLookup.Get(25663) + videoHeight + StringLookup.Get(35320);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + secondPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    String thirdPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(thirdPiece);
                    // Third part: the second image preceded by the stay time, at the same size.
                    // This part is built identically in values 16, 17 and 5.
                    command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(42311) + videoWidth + StringLookup.Get(25663) + videoHeight + StringLookup.Get(35320);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + thirdPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    // Merge: the three part paths in the order they were written, separated by
                    // entry 42338 and followed by entry 42351. mergedPiece goes into Entries, so
                    // it is joined in this pair's place.
                    command = StringLookup.Get(35277) + firstPiece + StringLookup.Get(42338) + secondPiece + StringLookup.Get(42338) + thirdPiece + StringLookup.Get(35320);
                    command = command + StringLookup.Get(42351);
                    String mergedPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(mergedPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + mergedPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 17)
                {
                    // Value-17 branch: the same four commands as value 16; only the first part's
                    // text differs.
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal stayDuration = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration;
                    String stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = StringLookup.Get(42035) + images[firstImage] + StringLookup.Get(42721) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(43031);

                    String firstPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(firstPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + firstPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    String secondPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(secondPiece);
                    command = StringLookup.Get(37723) + images[secondImage] + StringLookup.Get(42311) + videoWidth + StringLookup.Get(25663) + videoHeight + StringLookup.Get(35320);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + secondPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    String thirdPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(thirdPiece);
                    command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(42311) + videoWidth + StringLookup.Get(25663) + videoHeight + StringLookup.Get(35320);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + thirdPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    command = StringLookup.Get(35277) + firstPiece + StringLookup.Get(42338) + secondPiece + StringLookup.Get(42338) + thirdPiece + StringLookup.Get(35320);
                    command = command + StringLookup.Get(42351);
                    String mergedPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(mergedPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + mergedPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else if (global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 5)
                {
                    // Value-5 branch: the same four-command pattern. Its first and third parts
                    // match value 17, and its second part uses entries 42035, 43074 and 43374 with
                    // the size joined by entry 23339.
                    int firstImage = 0;
                    int secondImage = 1;
                    Decimal stayDuration = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration;
                    String stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    // Read image size
                    System.Drawing.Image image = System.Drawing.Image.FromFile(images[0]);
                    int imageWidth = image.Width;
                    int imageHeight = image.Height;
                    image.Dispose();
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    videoWidth = imageWidth;
                    videoHeight = imageHeight;
                    command = StringLookup.Get(42035) + images[firstImage] + StringLookup.Get(42721) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(43031);
                    String firstPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(firstPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + firstPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    String secondPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(secondPiece);
                    command = StringLookup.Get(42035) + images[secondImage] + StringLookup.Get(43074) + videoWidth + StringLookup.Get(23339) + videoHeight + StringLookup.Get(43374);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + secondPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    String thirdPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    TempFiles.Add(thirdPiece);
                    command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + images[secondImage] + StringLookup.Get(42311) + videoWidth + StringLookup.Get(25663) + videoHeight + StringLookup.Get(35320);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + thirdPiece + StringLookup.Get(13783);
                    commands.Add(command);

                    // Merge for value 5, the same as for values 16 and 17: the three parts joined
                    // in order into one piece listed in Entries.
                    command = StringLookup.Get(35277) + firstPiece + StringLookup.Get(42338) + secondPiece + StringLookup.Get(42338) + thirdPiece + StringLookup.Get(35320);
                    command = command + StringLookup.Get(42351);
                    String mergedPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                    Entries.Add(mergedPiece);
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + mergedPiece + StringLookup.Get(13783);
                    commands.Add(command);
                }

                // Restore the saved settings
                global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition = savedTransition;
                global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration = savedStayDuration;
            }

            // When the image count is odd, one more piece shows the last image for the current
            // stay time. With 5 images, allImages[4] gets its own piece. A single image is already
            // the opening piece, so it gets none.
            if (allImages.Count > 1 && allImages.Count % 2 == 1)
            {
                // Add last image

                stayText = global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                // The last image alone, framed like the opening piece, with stayText recomputed
                // from the current StayDuration. After the loop this is the saved value, because
                // every pass ends by restoring it.
                command = StringLookup.Get(35252) + stayText + StringLookup.Get(35277) + allImages[allImages.Count - 1] + StringLookup.Get(35288);
                String lastPiece = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                // Added after all transition pieces, so it is the last input of the join.
                Entries.Add(lastPiece);
                command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + lastPiece + StringLookup.Get(13783);
                commands.Add(command);
            }

            // The opening piece is always added before the loop, so this test holds on every call
            // that reaches it.
            if (Entries.Count > 0)
            {
                // Combine pieces
                command = "";

                // Each path in Entries becomes one input, framed by entries 35277 and 35320, in
                // the order the pieces were added: the opening piece, then one per pair or value-1
                // triple, then the optional last image.
                for (int pieceIndex = 0; pieceIndex < Entries.Count; pieceIndex++)
                {
                    command = command + StringLookup.Get(35277) + Entries[pieceIndex] + StringLookup.Get(35320);
                    // Every piece joined here is also recorded in TempFiles, which therefore ends up
                    // with every temporary file this command list writes.
                    TempFiles.Add(Entries[pieceIndex]);
                }

                command = command + StringLookup.Get(35338);

                // One stream reference per input, numbered 0 to Count-1 to match the input order
                // above.
                for (int streamIndex = 0; streamIndex < Entries.Count; streamIndex++)
                {
                    command = command + StringLookup.Get(35976) + streamIndex + StringLookup.Get(43419);
                }

                // The piece count is spliced in so the join text matches the number of inputs.
                // Example: 4 pieces give stream references 0 to 3 and the count 4.
                command = command + StringLookup.Get(37061) + Entries.Count + StringLookup.Get(43430);
                // Extra filter text comes from pieceFormat.FilterArgs when that is not the empty
                // string; otherwise from finalFormat.FilterArgs when that is neither null nor
                // empty; otherwise nothing is added. Either value is preceded by entry 15802.
                // Example: an empty piece FilterArgs and a final FilterArgs of "x" give entry
                // 15802 followed by "x".
                command = command + (pieceFormat.FilterArgs != string.Empty ? StringLookup.Get(15802) + pieceFormat.FilterArgs : (finalFormat.FilterArgs ?? "") != string.Empty ? StringLookup.Get(15802) + finalFormat.FilterArgs : "");
                command = command + StringLookup.Get(43447);
                // Intermediate path for the joined video, recorded in TempFiles. On the
                // background-music path the join writes this file and the music command reads it
                // back.
                String finalPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                TempFiles.Add(finalPath);

                // With music the join produces two commands: the join writes finalPath, then a
                // second command reads finalPath and the music file and writes outputFile. Without
                // music the join writes outputFile directly.
                if (backgroundMusic != string.Empty)
                {
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + finalPath + StringLookup.Get(13783);
                    commands.Add(command);

                    // Add background music
                    command = StringLookup.Get(35277) + finalPath + StringLookup.Get(43492);
                    // The music path passes through two replacements from the lookup table, entry
                    // 13691 to 43547 and then 25663 to 43556, before it is spliced in. If the
                    // first replacement's output contains the second's search text, the order of
                    // the two calls changes the result.
                    command = command + backgroundMusic.Replace(StringLookup.Get(13691), StringLookup.Get(43547)).Replace(StringLookup.Get(25663), StringLookup.Get(43556));
                    command = command + StringLookup.Get(43563);
                    // The same filter-argument choice as in the join command above.
                    command = command + (pieceFormat.FilterArgs != string.Empty ? StringLookup.Get(15802) + pieceFormat.FilterArgs : (finalFormat.FilterArgs ?? "") != string.Empty ? StringLookup.Get(15802) + finalFormat.FilterArgs : "");
                    // The only command that uses finalFormat.MainArgs. It is placed after the
                    // piece MainArgs and before the output path.
                    command = command + StringLookup.Get(43616) + mainArgs + StringLookup.Get(15623) + finalMainArgs + StringLookup.Get(35315) + outputFile + StringLookup.Get(13783);
                    commands.Add(command);
                }
                else
                {
                    // Without music the join uses only the piece MainArgs, so finalFormat.MainArgs
                    // does not appear on this path.
                    command = command + StringLookup.Get(15623) + mainArgs + StringLookup.Get(35315) + outputFile + StringLookup.Get(13783);
                    commands.Add(command);
                }
            }

            // Puts back the settings found on entry, including the stay time from before the
            // document override, so the global values are as they were before the call.
            global::ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition = savedTransition;
            global::ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration = savedStayDuration;

            // The list has to run in order: each value-16, 17 or 5 part before its merge, every
            // piece before the join, and the join before the music step.
            return commands;
        }
    }
}
