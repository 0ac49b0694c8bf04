/*
 * Builds an ordered list of command strings that turn a list of image files into one output file,
 * and takes every piece of command text from StringLookup.Get. The ImageTransition setting chooses
 * the layout. Mode 1 emits one command per group of three images, and modes 0, 3, 4, 6 and 8 to 15
 * emit one per neighbouring pair; each of those commands writes to a new temp path that is
 * appended to the shared Entries list. Mode 2 instead emits a single command over all images that
 * writes straight to outputFile. After the mode branch, every path in Entries becomes an input of
 * one final command that writes outputFile, so the list has to be run in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Localization
{
	partial class SlideExceptionLookup
	{
        /// <summary>
        /// Returns the commands in the order they must run: pass commands first, then a join
        /// command whenever Entries holds any path. The result depends on the ImageTransition and
        /// StayDuration settings and on Entries, which this method appends to and then reads in
        /// full, including any paths it already held before the call. An empty imageFiles yields no
        /// pass commands in any mode except 2, which still emits one command with no inputs. A
        /// setting value outside 0 to 4, 6 and 8 to 15 adds no pass command, leaving only the join
        /// step if Entries is non-empty.
        /// </summary>
        public List<string> BuildTransitionCommands (string documentFile, string outputFile, List<string> imageFiles, string tempExtension, string outputOptions)
        {
            // Collects finished command strings only; nothing is executed here, and the caller
            // receives them in the order they were added.
            List<string> commands = new List<string>();
            // Shared scratch text. Every pass-based mode sets it back to an empty string at the
            // top of each pass, mode 2 does so once before its loops, and the join step does so
            // again, so text from one command never carries into the next.
            string command = "";

            // Mode 1 takes the images three at a time and emits one command per group. With 7
            // images the passes start at index 0, 3 and 6, giving three commands and three temp
            // files, and the last group holds only imageFiles[6].
            if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 1)
            {

                // index steps by 3, so within a pass it marks the first image of the group.
                // nextIndex and thirdIndex exist only if the list is long enough. The checks
                // below guard them.
                for (int index = 0; index < imageFiles.Count; index = index + 3)
                {
                    command = "";

                    int nextIndex = index + 1;
                    int thirdIndex = index + 2;

                    // The group's first image is always present, because the loop condition has
                    // already checked index < Count. Inputs in this mode are wrapped without any
                    // duration fragment, the same way the join command wraps its inputs.
                    command = command + StringLookup.Get(35277) + imageFiles[index] + StringLookup.Get(35320);
                    // index + 1 <= Count - 1 is the same test as nextIndex < Count. With 8 images
                    // the pass at index 6 passes it (7 <= 7) and adds imageFiles[7] as the group's
                    // second input.
                    if (index + 1 <= imageFiles.Count - 1)
                    {
                        command = command + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                    }

                    // Third input, added only when thirdIndex < Count. With 8 images the pass at
                    // index 6 fails here (8 <= 7 is false), so that final group has exactly two
                    // inputs.
                    if (index + 2 <= imageFiles.Count - 1)
                    {
                        command = command + StringLookup.Get(35277) + imageFiles[thirdIndex] + StringLookup.Get(35320);
                    }

                    System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                    firstImage.Dispose();

                    // The output frame is fixed at 1280 by 960 in this mode, whatever the
                    // pictures' own size. Every filter part below reads these two variables, so
                    // changing them here changes every place the size is written.
                    int videoWidth = 1280;
                    int videoHeight = 960;
                    // One looked-up fragment that is spliced into the filter part of each input of
                    // the group.
                    string scaleText = StringLookup.Get(35325);

                    // Separator placed between the input list and the filter parts; modes 0, 1, 3,
                    // 4 and 8 to 15 and the join command all add it at this point, while modes 2
                    // and 6 do not.
                    command += StringLookup.Get(35338);

                    // Filter part for the group's first input. The literal 0 matches the position
                    // of the first input added above, because each command numbers its own inputs
                    // from zero. The group start index is written in as well, so the text differs
                    // from pass to pass: with 7 images it is 0, 3 and 6.
                    command = command + StringLookup.Get(35381) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(35430) + index + StringLookup.Get(35453) + 0 + StringLookup.Get(35460) + scaleText + StringLookup.Get(35652) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(35733) + videoWidth.ToString() + StringLookup.Get(35750) + videoHeight.ToString() + StringLookup.Get(35757) + index + StringLookup.Get(35971);

                    if (index + 1 <= imageFiles.Count - 1)
                    {
                        // Filter part for the second input, carrying the literal 1 for its
                        // position plus the size, scaleText and the group index. It is appended
                        // only when the group really has a second image.
                        command = command + StringLookup.Get(35976) + 1 + StringLookup.Get(35979) + videoWidth.ToString() + StringLookup.Get(35750) + videoHeight.ToString() + StringLookup.Get(36123) + scaleText + StringLookup.Get(36242) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(36305) + index + StringLookup.Get(35971);
                    }
                    else
                    {
                        // Reached only on the last pass when the group holds exactly one image
                        // (index + 1 == Count). With 7 images the pass at index 6 comes here. Any
                        // group that is not the last one always has a second image, so it never
                        // reaches this branch.
                        if (index + 1 == imageFiles.Count)
                        {
                            // Closing fragment for a one-image group, naming the group index
                            // twice; it stands in for the second and third filter parts that this
                            // group cannot have.
                            command = command + StringLookup.Get(36477) + index + StringLookup.Get(36490) + index + StringLookup.Get(36499);
                        }
                    }

                    if (index + 2 <= imageFiles.Count - 1)
                    {
                        // Filter part for the third input (literal 2), followed by the group index
                        // nine more times between looked-up fragments. Only full groups of three
                        // build it.
                        command = command + StringLookup.Get(35976) + 2 + StringLookup.Get(35460) + scaleText + StringLookup.Get(36242) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(35733) + videoWidth.ToString() + StringLookup.Get(35750) + videoHeight.ToString() + StringLookup.Get(36546) + index + StringLookup.Get(36774) + index + StringLookup.Get(36490) + index + StringLookup.Get(36791) + index + StringLookup.Get(36816) + index + StringLookup.Get(36829) + index + StringLookup.Get(36838) + index + StringLookup.Get(36863) + index + StringLookup.Get(36876) + index + StringLookup.Get(36885);
                        // Extra closing fragment that only full groups of three receive, after
                        // their third filter part.
                        command = command + StringLookup.Get(36888);
                    }
                    else
                    {
                        // Reached when the last group holds exactly two images (index + 2 ==
                        // Count). With 8 images the pass at index 6 comes here after adding the
                        // second input's part. A one-image group cannot get here, because for it
                        // index + 2 is Count + 1.
                        if (index + 2 == imageFiles.Count)
                        {
                            // Same shape as the one-image closing fragment, but with a different
                            // fragment between the two copies of the group index.
                            command = command + StringLookup.Get(36477) + index + StringLookup.Get(36829) + index + StringLookup.Get(36499);
                        }
                    }

                    // Unlike the other pass-based modes, this temp name takes its extension from
                    // outputFile rather than from tempExtension. A new GUID gives each pass its
                    // own file in the system temp folder.
                    string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + System.IO.Path.GetExtension(outputFile));

                    // The path must be recorded before the command is added, because the join
                    // command at the end reads Entries.
                    Entries.Add(tempFile);

                    // The temp path sits in the same slot, after outputOptions, where the join
                    // command later puts outputFile; the join command then reads it back as one of
                    // its inputs.
                    command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                    // One command and one temp path per group, so this mode adds Count divided by
                    // three, rounded up: 3 of each for 7 images, 4 for 10.
                    commands.Add(command);
                }
            }
            else
            {
                // Mode 2 puts every image into one command that writes straight to outputFile and
                // adds nothing to Entries. The join step at the end therefore runs only if Entries
                // already held paths when the method was called.
                if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 2)
                {
                    // StayDuration plus 9. With StayDuration 2 this is 11, and that text is placed
                    // before every image input below.
                    decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                    // The same looked-up format string is used for every duration in this method.
                    // Each formatted value then has one looked-up substring replaced by another,
                    // so all duration texts share one shape.
                    string durationFormat = StringLookup.Get(35243);
                    string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                    // StayDuration plus 3. With StayDuration 2 this is 5, and it goes into each
                    // image's filter part in the second loop.
                    decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                    string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                    command = "";

                    // Every image becomes an input of this single command in list order, so input
                    // k is imageFiles[k]. Any reordering here would misalign the index-based parts
                    // added by the next two loops.
                    for (int index = 0; index < imageFiles.Count; index++)
                    {
                        command = command + StringLookup.Get(35252) + totalDurationText + StringLookup.Get(35277) + imageFiles[index] + StringLookup.Get(35320);
                    }
                    // Fixed fragment after the input list; mode 6 appends the same fragment after
                    // its four inputs.
                    command = command + StringLookup.Get(36933);

                    // One filter part per image: the index is written twice around
                    // clipDurationText, and it matches that image's input position set by the loop
                    // above.
                    for (int index = 0; index < imageFiles.Count; index++)
                    {
                        command = command + StringLookup.Get(35976) + index + StringLookup.Get(36970) + clipDurationText + StringLookup.Get(37043) + index + StringLookup.Get(35971);
                    }

                    // A third walk over the images that writes each index once more, in ascending
                    // order, after all filter parts exist. With 3 images the indexes 0, 1 and 2
                    // appear here.
                    for (int index = 0; index < imageFiles.Count; index++)
                    {
                        command = command + StringLookup.Get(37056) + index + StringLookup.Get(36885);
                    }

                    // The image count goes into the command and must equal the number of labels
                    // added in the loop above.
                    command = command + StringLookup.Get(37061) + imageFiles.Count.ToString() + StringLookup.Get(37080);

                    // The output path is preceded by a fragment of its own here, unlike the
                    // fragment the temp-file commands and the join command put before their paths.
                    command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(37159) + outputFile + StringLookup.Get(13783);

                    // Exactly one command comes out of this mode, even for an empty list, in which
                    // case it has no inputs and a count of 0.
                    commands.Add(command);
                }
                else
                {
                    // Mode 0 emits one command per neighbouring pair. The loop starts at 1, so
                    // Count images give Count - 1 passes, and fewer than two images give no pass
                    // and no temp file at all.
                    if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 0)
                    {
                        for (int index = 1; index < imageFiles.Count; index++)
                        {
                            command = "";
                            // Because index starts at 1, the zero case of the conditional never
                            // applies: previousIndex is index - 1 and nextIndex equals index. With
                            // 4 images the passes use images 0 and 1, then 1 and 2, and on the
                            // last pass image 2 alone.
                            int previousIndex = ((index == 0) ? 0 : index - 1);
                            int nextIndex = previousIndex + 1;

                            decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                            string durationFormat = StringLookup.Get(35243);
                            string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                            decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                            string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                            // stayDuration is the setting itself, while clipDuration adds 3. With
                            // StayDuration 2 the inputs below carry 5 and the filter text carries
                            // 2.
                            decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                            string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                            // Both inputs in this mode carry clipDurationText before their path,
                            // unlike modes 8 to 15, where the earlier image has no duration
                            // fragment.
                            command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);

                            // nextIndex < Count; this is false only on the last pass, where index
                            // equals Count - 1, so that command has a single input.
                            if (index + 1 <= imageFiles.Count - 1)
                            {
                                command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                            }

                            System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                            var imageWidth = firstImage.Width;
                            var imageHeight = firstImage.Height;
                            firstImage.Dispose();

                            // Fixed 1280 by 960 frame again; this mode reads the first image's
                            // size but writes these constants into its filter text.
                            int videoWidth = 1280;
                            int videoHeight = 960;

                            command += StringLookup.Get(35338);

                            // Both branches open with the same two filter lines built from the
                            // size, clipDurationText and stayDurationText. A two-input pass then
                            // appends two more fragments, while the last, single-input pass closes
                            // with a different fragment instead.
                            if (index + 1 <= imageFiles.Count - 1)
                            {
                                command = command + StringLookup.Get(35381) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(37170) + clipDurationText + StringLookup.Get(37177);
                                // The stay duration goes into the filter here, while both inputs
                                // above carried the longer clip duration, StayDuration + 3.
                                command = command + StringLookup.Get(37194) + stayDurationText + StringLookup.Get(37283) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(37322);
                                command = command + StringLookup.Get(37373) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(37500);
                                command = command + StringLookup.Get(37561);
                            }
                            else
                            {
                                command = command + StringLookup.Get(35381) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(37170) + clipDurationText + StringLookup.Get(37177);
                                command = command + StringLookup.Get(37194) + stayDurationText + StringLookup.Get(37283) + videoWidth.ToString() + StringLookup.Get(23339) + videoHeight.ToString() + StringLookup.Get(37322);
                                // Closing fragment used only by the last pass, which has no second
                                // input for the two-input fragments to refer to.
                                command = command + StringLookup.Get(43641);
                            }

                            // The temp name uses tempExtension here, not the extension of
                            // outputFile as mode 1 does.
                            string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                            // Recorded in pass order, so the join command takes this mode's temp
                            // files in the same order the passes were built.
                            Entries.Add(tempFile);

                            command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                            // Mode 0 adds Count - 1 commands and the same number of temp paths: 3
                            // of each for 4 images.
                            commands.Add(command);
                        }
                    }
                    else
                    {
                        // Mode 8 also pairs neighbours, but the earlier image uses a different
                        // opening fragment with no duration, and only the later image carries
                        // clipDurationText. The pair is followed by a single fixed filter fragment
                        // rather than text built from the size.
                        if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 8)
                        {
                            for (int index = 1; index < imageFiles.Count; index++)
                            {
                                command = "";
                                int previousIndex = ((index == 0) ? 0 : index - 1);
                                int nextIndex = previousIndex + 1;

                                decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                string durationFormat = StringLookup.Get(35243);
                                string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                // The earlier image of the pair; on the last pass this input is
                                // discarded when the else branch below rebuilds the command.
                                command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                // The later image is added only when this is not the last pass.
                                // With 4 images the passes at index 1 and 2 get two inputs, and
                                // the pass at index 3 gets none here.
                                if (index + 1 <= imageFiles.Count - 1)
                                {
                                    command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                }

                                System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                var imageWidth = firstImage.Width;
                                var imageHeight = firstImage.Height;
                                firstImage.Dispose();

                                // Added on every pass, but it only survives on passes that have
                                // two inputs, because the last pass starts the command over.
                                command += StringLookup.Get(35338);

                                // On the last pass the else branch assigns with = rather than +=.
                                // That drops everything built so far in this pass, including the
                                // fixed fragment added above. What remains is one image input
                                // for StayDuration followed by the output part.
                                if (index + 1 <= imageFiles.Count - 1)
                                {
                                    // The one fragment that makes mode 8 differ from modes 9 to
                                    // 15. It is also the first of the eight fragments that mode 3
                                    // chooses between at random.
                                    command = command + StringLookup.Get(37760);
                                }
                                else
                                {
                                    // With 4 images the pass at index 3 produces a command whose
                                    // only input is imageFiles[2], preceded by the StayDuration
                                    // text, for example 2 when StayDuration is 2.
                                    command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                }
                                // Every pass, including the last single-input pass, gets its own
                                // temp file, so Entries grows by Count - 1 in this mode.
                                string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                Entries.Add(tempFile);

                                command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                commands.Add(command);
                            }
                        }
                        else
                        {
                            // Same as mode 8 except for its filter fragment.
                            if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 9)
                            {
                                // Passes run for index 1 to Count - 1 exactly as in mode 8; fewer
                                // than two images give no command.
                                for (int index = 1; index < imageFiles.Count; index++)
                                {
                                    command = "";
                                    int previousIndex = ((index == 0) ? 0 : index - 1);
                                    int nextIndex = previousIndex + 1;

                                    decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                    string durationFormat = StringLookup.Get(35243);
                                    string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                    decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                    string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                    decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                    string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                    command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                    if (index + 1 <= imageFiles.Count - 1)
                                    {
                                        command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                    }

                                    System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                    var imageWidth = firstImage.Width;
                                    var imageHeight = firstImage.Height;
                                    firstImage.Dispose();

                                    command += StringLookup.Get(35338);

                                    if (index + 1 <= imageFiles.Count - 1)
                                    {
                                        // Mode 9's fragment, which is also the second entry of the
                                        // mode 3 list.
                                        command = command + StringLookup.Get(37926);
                                    }
                                    else
                                    {
                                        // Last pass: the command restarts with only the earlier
                                        // image and the StayDuration text, and no filter fragment.
                                        command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                    }
                                    string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                    Entries.Add(tempFile);

                                    command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                    commands.Add(command);
                                }
                            }
                            else
                            {
                                // Same as mode 8 except for its filter fragment.
                                if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 10)
                                {
                                    for (int index = 1; index < imageFiles.Count; index++)
                                    {
                                        command = "";
                                        int previousIndex = ((index == 0) ? 0 : index - 1);
                                        int nextIndex = previousIndex + 1;

                                        decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                        string durationFormat = StringLookup.Get(35243);
                                        string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                        decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                        string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                        decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                        string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                        command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                        if (index + 1 <= imageFiles.Count - 1)
                                        {
                                            command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                        }

                                        System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                        var imageWidth = firstImage.Width;
                                        var imageHeight = firstImage.Height;
                                        firstImage.Dispose();

                                        command += StringLookup.Get(35338);

                                        if (index + 1 <= imageFiles.Count - 1)
                                        {
                                            // Mode 10's fragment, which is also the third entry of
                                            // the mode 3 list.
                                            command = command + StringLookup.Get(38080);
                                        }
                                        else
                                        {
                                            // As in mode 8, the last pass keeps only
                                            // imageFiles[Count - 2] as its input.
                                            command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                        }
                                        string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                        Entries.Add(tempFile);

                                        command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                        commands.Add(command);
                                    }
                                }
                                else
                                {
                                    // Same as mode 8 except for its filter fragment.
                                    if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 11)
                                    {
                                        for (int index = 1; index < imageFiles.Count; index++)
                                        {
                                            command = "";
                                            int previousIndex = ((index == 0) ? 0 : index - 1);
                                            int nextIndex = previousIndex + 1;

                                            decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                            string durationFormat = StringLookup.Get(35243);
                                            string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                            decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                            string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                            decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                            string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                            command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                            if (index + 1 <= imageFiles.Count - 1)
                                            {
                                                command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                            }

                                            System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                            var imageWidth = firstImage.Width;
                                            var imageHeight = firstImage.Height;
                                            firstImage.Dispose();

                                            command += StringLookup.Get(35338);

                                            if (index + 1 <= imageFiles.Count - 1)
                                            {
                                                // Mode 11's fragment, which is also the fourth entry
                                                // of the mode 3 list.
                                                command = command + StringLookup.Get(38246);
                                            }
                                            else
                                            {
                                                command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                            }
                                            string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                            Entries.Add(tempFile);

                                            command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                            commands.Add(command);
                                        }
                                    }
                                    else
                                    {
                                        // Mode 12 repeats the mode 8 steps; only the filter
                                        // fragment for two-input passes differs.
                                        if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 12)
                                        {
                                            for (int index = 1; index < imageFiles.Count; index++)
                                            {
                                                command = "";
                                                int previousIndex = ((index == 0) ? 0 : index - 1);
                                                int nextIndex = previousIndex + 1;

                                                decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                                string durationFormat = StringLookup.Get(35243);
                                                string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                                string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                                decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                                string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                                if (index + 1 <= imageFiles.Count - 1)
                                                {
                                                    command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                }

                                                System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                                var imageWidth = firstImage.Width;
                                                var imageHeight = firstImage.Height;
                                                firstImage.Dispose();

                                                command += StringLookup.Get(35338);

                                                if (index + 1 <= imageFiles.Count - 1)
                                                {
                                                    // Mode 12's fragment, which is also the fifth entry
                                                    // of the mode 3 list.
                                                    command = command + StringLookup.Get(38400);
                                                }
                                                else
                                                {
                                                    command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                }
                                                string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                                Entries.Add(tempFile);

                                                command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                                commands.Add(command);
                                            }
                                        }
                                        else
                                        {
                                            // Same as mode 8 except for its filter fragment.
                                            if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 13)
                                            {
                                                for (int index = 1; index < imageFiles.Count; index++)
                                                {
                                                    command = "";
                                                    int previousIndex = ((index == 0) ? 0 : index - 1);
                                                    int nextIndex = previousIndex + 1;

                                                    decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                                    string durationFormat = StringLookup.Get(35243);
                                                    string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                    decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                                    string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                                    decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                                    string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                    command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                                    if (index + 1 <= imageFiles.Count - 1)
                                                    {
                                                        command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                    }

                                                    System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                                    var imageWidth = firstImage.Width;
                                                    var imageHeight = firstImage.Height;
                                                    firstImage.Dispose();

                                                    command += StringLookup.Get(35338);

                                                    if (index + 1 <= imageFiles.Count - 1)
                                                    {
                                                        // Mode 13's fragment, which is also the sixth entry
                                                        // of the mode 3 list.
                                                        command = command + StringLookup.Get(38640);
                                                    }
                                                    else
                                                    {
                                                        command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                    }
                                                    string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                                    Entries.Add(tempFile);

                                                    command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                                    commands.Add(command);
                                                }
                                            }
                                            else
                                            {
                                                // Same as mode 8 except for its filter fragment.
                                                if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 14)
                                                {
                                                    for (int index = 1; index < imageFiles.Count; index++)
                                                    {
                                                        command = "";
                                                        int previousIndex = ((index == 0) ? 0 : index - 1);
                                                        int nextIndex = previousIndex + 1;

                                                        decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                                        string durationFormat = StringLookup.Get(35243);
                                                        string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                        decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                                        string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                                        decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                                        string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                        command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                                        if (index + 1 <= imageFiles.Count - 1)
                                                        {
                                                            command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                        }

                                                        System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                                        var imageWidth = firstImage.Width;
                                                        var imageHeight = firstImage.Height;
                                                        firstImage.Dispose();

                                                        command += StringLookup.Get(35338);

                                                        if (index + 1 <= imageFiles.Count - 1)
                                                        {
                                                            // Mode 14's fragment, which is also the seventh
                                                            // entry of the mode 3 list.
                                                            command = command + StringLookup.Get(38868);
                                                        }
                                                        else
                                                        {
                                                            command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                        }
                                                        string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                                        Entries.Add(tempFile);

                                                        command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                                        commands.Add(command);
                                                    }
                                                }
                                                else
                                                {
                                                    // Same as mode 8 except for its filter fragment.
                                                    if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 15)
                                                    {
                                                        for (int index = 1; index < imageFiles.Count; index++)
                                                        {
                                                            command = "";
                                                            int previousIndex = ((index == 0) ? 0 : index - 1);
                                                            int nextIndex = previousIndex + 1;

                                                            decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                                            string durationFormat = StringLookup.Get(35243);
                                                            string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                            decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                                            string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                                            decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                                            string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                            command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                                            if (index + 1 <= imageFiles.Count - 1)
                                                            {
                                                                command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                            }

                                                            System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                                            var imageWidth = firstImage.Width;
                                                            var imageHeight = firstImage.Height;
                                                            firstImage.Dispose();

                                                            command += StringLookup.Get(35338);

                                                            if (index + 1 <= imageFiles.Count - 1)
                                                            {
                                                                // Mode 15's fragment, which is also the eighth and
                                                                // last entry of the mode 3 list.
                                                                command = command + StringLookup.Get(39096);
                                                            }
                                                            else
                                                            {
                                                                command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                            }
                                                            string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                                            Entries.Add(tempFile);

                                                            command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                                            commands.Add(command);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Mode 3 follows the mode 8 steps but picks one of
                                                        // the eight mode 8 to 15 fragments for each
                                                        // two-input pass.
                                                        if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 3)
                                                        {
                                                            // The entries are in the order of modes 8 to 15, so
                                                            // entry k holds the fragment that mode 8 + k uses.
                                                            // Adding or removing an entry changes the range of
                                                            // the random pick automatically, because it reads
                                                            // transitionFilters.Count.
                                                            List<string> transitionFilters = new List<string>();
                                                            transitionFilters.Add(StringLookup.Get(37760));
                                                            transitionFilters.Add(StringLookup.Get(37926));
                                                            transitionFilters.Add(StringLookup.Get(38080));
                                                            transitionFilters.Add(StringLookup.Get(38246));
                                                            transitionFilters.Add(StringLookup.Get(38400));
                                                            transitionFilters.Add(StringLookup.Get(38640));
                                                            transitionFilters.Add(StringLookup.Get(38868));
                                                            transitionFilters.Add(StringLookup.Get(39096));

                                                            // One Random for all passes, so passes built within the
                                                            // same clock tick still get picks of their own.
                                                            System.Random random = new System.Random();

                                                            for (int index = 1; index < imageFiles.Count; index++)
                                                            {
                                                                command = "";
                                                                int previousIndex = ((index == 0) ? 0 : index - 1);
                                                                int nextIndex = previousIndex + 1;

                                                                decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                                                string durationFormat = StringLookup.Get(35243);
                                                                string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                                decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                                                string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                                                decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                                                string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                                command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                                                if (index + 1 <= imageFiles.Count - 1)
                                                                {
                                                                    command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                                }

                                                                System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                                                var imageWidth = firstImage.Width;
                                                                var imageHeight = firstImage.Height;
                                                                firstImage.Dispose();

                                                                command += StringLookup.Get(35338);

                                                                if (index + 1 <= imageFiles.Count - 1)
                                                                {
                                                                    // Next(0, Count) returns 0 to 7, excluding the upper
                                                                    // bound, so any of the eight fragments can be chosen
                                                                    // and the index stays inside the list. Each pick is
                                                                    // independent, so neighbouring passes may get the
                                                                    // same fragment.
                                                                    command = command + transitionFilters[random.Next(0, transitionFilters.Count)];
                                                                }
                                                                else
                                                                {
                                                                    // The last pass draws no random number, because it
                                                                    // has no filter fragment.
                                                                    command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                                }
                                                                string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                                                Entries.Add(tempFile);


                                                                command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);

                                                                commands.Add(command);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Mode 4 works like modes 8 to 15 with its one
                                                            // fragment kept in a one-item list. Each pass always
                                                            // takes item 0.
                                                            if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 4)
                                                            {
                                                                // The list holds a single fragment, so 0 is its only
                                                                // valid index.
                                                                List<string> transitionFilters = new List<string>();
                                                                transitionFilters.Add(StringLookup.Get(39312));

                                                                for (int index = 1; index < imageFiles.Count; index++)
                                                                {
                                                                    command = "";
                                                                    int previousIndex = ((index == 0) ? 0 : index - 1);
                                                                    int nextIndex = previousIndex + 1;

                                                                    decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                                                    string durationFormat = StringLookup.Get(35243);
                                                                    string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                                    decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                                                    string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                                                    decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                                                    string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                                    command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);

                                                                    if (index + 1 <= imageFiles.Count - 1)
                                                                    {
                                                                        command = command + StringLookup.Get(35252) + clipDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                                    }

                                                                    System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                                                    var imageWidth = firstImage.Width;
                                                                    var imageHeight = firstImage.Height;
                                                                    firstImage.Dispose();

                                                                    command += StringLookup.Get(35338);

                                                                    if (index + 1 <= imageFiles.Count - 1)
                                                                    {
                                                                        // Every two-input pass in this mode gets the same
                                                                        // fragment, just as a mode from 8 to 15 would.
                                                                        command = command + transitionFilters[0];
                                                                    }
                                                                    else
                                                                    {
                                                                        command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                                    }
                                                                    string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);
                                                                    Entries.Add(tempFile);


                                                                    command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);


                                                                    commands.Add(command);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // In mode 6 each non-final pass has four inputs, and
                                                                // its filter text is sized from the first image
                                                                // instead of a fixed frame.
                                                                if (ConvertWordToVideo4dots.Properties.Settings.Default.ImageTransition == 6)
                                                                {
                                                                    for (int index = 1; index < imageFiles.Count; index++)
                                                                    {
                                                                        command = "";
                                                                        int previousIndex = ((index == 0) ? 0 : index - 1);
                                                                        int nextIndex = previousIndex + 1;

                                                                        decimal totalDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3 + 6;
                                                                        string durationFormat = StringLookup.Get(35243);
                                                                        string totalDurationText = totalDuration.ToString(durationFormat).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                                        decimal clipDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration) + 3;
                                                                        string clipDurationText = clipDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));

                                                                        decimal stayDuration = (ConvertWordToVideo4dots.Properties.Settings.Default.StayDuration);
                                                                        string stayDurationText = stayDuration.ToString(StringLookup.Get(35243)).Replace(StringLookup.Get(15802), StringLookup.Get(22765));
                                                                        // Added on every pass, but the last pass overwrites
                                                                        // command in the else branch below, so this input
                                                                        // survives only on passes with a successor.
                                                                        command = command + StringLookup.Get(37723) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                                        // The temp name is created before the branch because
                                                                        // both branches below record this one path and write
                                                                        // to it.
                                                                        string tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString() + tempExtension);

                                                                        if (index + 1 <= imageFiles.Count - 1)
                                                                        {
                                                                            // These four inputs are numbered in the order added.
                                                                            // The filter below depends on that order: pair
                                                                            // without durations, then pair with stay durations.
                                                                            command = command + StringLookup.Get(37723) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                                            command = command + StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                                            command = command + StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[nextIndex] + StringLookup.Get(35320);
                                                                            // The same fragment that follows the input list in
                                                                            // mode 2.
                                                                            command = command + StringLookup.Get(36933);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Last pass: the command restarts with the earlier
                                                                            // image and the StayDuration text only, as in modes
                                                                            // 8 to 15.
                                                                            command = StringLookup.Get(35252) + stayDurationText + StringLookup.Get(35277) + imageFiles[previousIndex] + StringLookup.Get(35320);
                                                                        }

                                                                        // The width and height of imageFiles[0] go into
                                                                        // every pass's filter, so later images of a
                                                                        // different size are still given the first image's
                                                                        // size. Image.FromFile throws if that file is
                                                                        // missing or is not a readable image, which ends the
                                                                        // whole build, and disposing straight away releases
                                                                        // the file it keeps open.
                                                                        System.Drawing.Image firstImage = System.Drawing.Image.FromFile(imageFiles[0]);
                                                                        var imageWidth = firstImage.Width;
                                                                        var imageHeight = firstImage.Height;
                                                                        firstImage.Dispose();

                                                                        System.Random random = new System.Random();

                                                                        if (index + 1 <= imageFiles.Count - 1)
                                                                        {
                                                                            // The width and height are each written twice, width
                                                                            // before height with the same looked-up separator
                                                                            // between them. A first image of 1024 by 768 puts
                                                                            // 1024 and 768 into both places.
                                                                            command = command + StringLookup.Get(39744) + imageWidth.ToString() + StringLookup.Get(23339) + imageHeight.ToString() + StringLookup.Get(39789) + imageWidth.ToString() + StringLookup.Get(23339) + imageHeight.ToString() + StringLookup.Get(40769);

                                                                            // Both branches record the temp path and write to it
                                                                            // in the same way; only a pass with a successor gets
                                                                            // the sized filter.
                                                                            Entries.Add(tempFile);
                                                                            command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);
                                                                            commands.Add(command);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Last pass: no filter text, just the single input
                                                                            // and the output.
                                                                            Entries.Add(tempFile);


                                                                            command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + tempFile + StringLookup.Get(13783);
                                                                            commands.Add(command);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            // The join step runs whenever Entries is non-empty, including paths it held before
            // this call. In mode 2 with an empty Entries it is skipped, and the single mode 2
            // command already writes outputFile.
            if (Entries.Count > 0)
            {
                command = "";
                for (int index = 0; index < Entries.Count; index++)
                {
                    // Each stored path becomes an input, wrapped the same way as mode 1 inputs,
                    // with no duration.
                    command = command + StringLookup.Get(35277) + Entries[index] + StringLookup.Get(35320);
                }
                // The same separator the pass commands put between their inputs and their filter
                // parts.
                command = command + StringLookup.Get(35338);

                // Input numbers here match the positions in Entries above. The count passed to the
                // join step below must equal Entries.Count, or the stream labels will not
                // line up.
                for (int index = 0; index < Entries.Count; index++)
                {
                    // One part per input, each naming its own position: with 3 temp files the
                    // numbers 0, 1 and 2 are written in that order.
                    command = command + StringLookup.Get(35976) + index + StringLookup.Get(43419);
                }
                // With 3 temp files this writes 3, the same value that bounds both loops above.
                command = command + StringLookup.Get(37061) + Entries.Count.ToString() + StringLookup.Get(43750);

                // The final result goes to outputFile with the same outputOptions that every pass
                // used.
                command = command + StringLookup.Get(15623) + outputOptions + StringLookup.Get(35315) + outputFile + StringLookup.Get(13783);

                // Added after all pass commands, so running the list in order creates each temp
                // file before this command reads it.
                commands.Add(command);
            }

            // The temp paths stay in Entries after the method returns.
            return commands;
        }

    }
}
