namespace Localization {
    using System;
    
    
    /// <summary>
    ///   Μια κλάση ισχυρού τύπου για επισήμανση για κατευθυνόμενη από πόρους αναζήτηση.
    /// </summary>
    // Το StronglyTypedResourceBuilder δημιούργησε αυτήν την κλάση αυτόματα από το αρχείο πόρων.
    //
    // Για την προσθήκη ή την αφαίρεση ενός μέλους, επεξεργαστείτε το αρχείο .ResX και στη συνέχεια εκτελέστε ξανά το εργαλείο ResGen
    // με τη δυνατότητα -str ή ανασυντάξτε το έργο VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LocalizedStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizedStrings() {
        }
        
        /// <summary>
        ///   Επιστρέφει την προσωρινά αποθηκευμένη παρουσία ResourceManager που χρησιμοποιείται από αυτήν την κλάση.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = 
                            new global::System.Resources.ResourceManager("ResourceStrings", typeof(LocalizedStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Παρακάμπτει την ιδιότητα CurrentUICulture του τρέχοντος νήματος για όλους τους
        ///   είναι αναζητήσεις πόρων που χρησιμοποιούν αυτή την κλάση ισχυρού τύπου.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string A_new_version_has_been_released__Press_the_OK_button_to_download_the_new_version {
            get {
                return ResourceManager.GetString("A new version has been released. Press the OK button to download the new version", 
                resourceCulture);
            }
        }
        
        internal static string A_new_version_has_been_released__Would_you_like_to_download_it_now__ {
            get {
                return ResourceManager.GetString("A new version has been released. Would you like to download it now?", 
                resourceCulture);
            }
        }
        internal static string Add_new_search_item_to_project {
            get {
                return ResourceManager.GetString("Add new search item to project", resourceCulture);
            }
        }
        
        internal static string Add_Subdirectories__ {
            get {
                return ResourceManager.GetString("Add Subdirectories…", resourceCulture);
            }
        }
        
        internal static string An_error_occured__ {
            get {
                return ResourceManager.GetString("An error occurred:", resourceCulture);
            }
        }
        
        internal static string Another_Profile_already_exists_with_the_same_Name__ {
            get {
                return ResourceManager.GetString("Another Profile already exists with the same Name.", resourceCulture)
                ;
            }
        }
        
        internal static string Are_you_sure_that_you_want_clear_the_added_files__ {
            get {
                return ResourceManager.GetString("Are you sure that you want to clean up the list with added files?", resourceCulture)
                ;
            }
        }
        
        internal static string Are_you_sure_that_you_want_to_Delete_this_Profile__ {
            get {
                return ResourceManager.GetString("Are you sure that you want to Delete this Profile?", resourceCulture);
            }
        }
        
        internal static string Attendere_prego {
            get {
                return ResourceManager.GetString("Attendere prego", resourceCulture);
            }
        }
        
        internal static string Audio_Applications {
            get {
                return ResourceManager.GetString("Audio Applications", resourceCulture);
            }
        }
        
        internal static string Bitte_warten {
            get {
                return ResourceManager.GetString("Bitte warten", resourceCulture);
            }
        }
        
        internal static string Blur_Transition {
            get {
                return ResourceManager.GetString("Blur Transition", resourceCulture);
            }
        }
        
        internal static string Business_Version___Licensed {
            get {
                return ResourceManager.GetString("Business Version - Licensed", resourceCulture);
            }
        }
        
        internal static string Change_PDF_Properties {
            get {
                return ResourceManager.GetString("Change PDF Properties", resourceCulture);
            }
        }
        
        internal static string Clear_Added_Files__ {
            get {
                return ResourceManager.GetString("Clear Added Files…", resourceCulture);
            }
        }
        
        internal static string Continue_activated_search_ {
            get {
                return ResourceManager.GetString("Continue activated search…", resourceCulture);
            }
        }
        
        internal static string Crossfade {
            get {
                return ResourceManager.GetString("Crossfade", resourceCulture);
            }
        }
        
        internal static string Curtain {
            get {
                return ResourceManager.GetString("Curtain", resourceCulture);
            }
        }
        
        internal static string Delete_Profile__ {
            get {
                return ResourceManager.GetString("Delete Profile…", resourceCulture);
            }
        }
        
        internal static string Desktop_Applications {
            get {
                return ResourceManager.GetString("Desktop Applications", resourceCulture);
            }
        }
        
        internal static string Direct_search_started {
            get {
                return ResourceManager.GetString("Direct search started", resourceCulture);
            }
        }
        
        internal static string Documents {
            get {
                return ResourceManager.GetString("Documents", resourceCulture);
            }
        }
        
        internal static string Download_new_version__ {
            get {
                return ResourceManager.GetString("Download new version…", resourceCulture);
            }
        }
        
        internal static string Edit_belbenex_Project {
            get {
                return ResourceManager.GetString("Edit belbenex Project", resourceCulture);
            }
        }
        
        internal static string Erroneous_search_2 {
            get {
                return ResourceManager.GetString("Erroneous search_2", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string Error__Could_not_find_the_settings_of_the_selected_Profile__ {
            get {
                return ResourceManager.GetString("Error. Could not find the settings of the selected Profile.", resourceCulture);
            }
        }
        
        internal static string Error__Could_not_load_Video_Encoding_Options_File__ {
            get {
                return ResourceManager.GetString("Error. Could not load Video Encoding Options File", resourceCulture);
            }
        }
        
        internal static string Error__Could_not_read_valid_Profiles_File__ {
            get {
                return ResourceManager.GetString("Error. Could not read valid Profiles File", resourceCulture);
            }
        }
        
        internal static string Error__Could_not_run_new_Setup_File__ {
            get {
                return ResourceManager.GetString("Error. Could not run new Setup File", resourceCulture);
            }
        }
        
        internal static string Error__Could_not_Save_Profiles_Settings_File__ {
            get {
                return ResourceManager.GetString("Error. Could not Save Profiles Settings File", resourceCulture);
            }
        }
        
        internal static string Error__File_or_Directory_not_found__ {
            get {
                return ResourceManager.GetString("Error. File or Directory not found", resourceCulture);
            }
        }
        
        internal static string Error_1 {
            get {
                return ResourceManager.GetString("Error!", resourceCulture);
            }
        }
        
        internal static string Error_12 {
            get {
                return ResourceManager.GetString("Error!(12)", resourceCulture);
            }
        }
        
        internal static string Error_4 {
            get {
                return ResourceManager.GetString("Error!(4)", resourceCulture);
            }
        }
        
        internal static string Error_Could_not_change_Language__ {
            get {
                return ResourceManager.GetString("Error. Could not change Language.", resourceCulture);
            }
        }
        
        internal static string Error_could_not_Convert_Word_to_Images {
            get {
                return ResourceManager.GetString("Error could not Convert Word to Images", resourceCulture);
            }
        }
        
        internal static string Error_could_not_read_file__ {
            get {
                return ResourceManager.GetString("Error. Could not read file:", resourceCulture);
            }
        }
        
        internal static string Error_during_search_startup {
            get {
                return ResourceManager.GetString("Error during search startup", resourceCulture);
            }
        }
        
        internal static string Error_while_processing_List__ {
            get {
                return ResourceManager.GetString("Error while processing List:", resourceCulture);
            }
        }
        
        internal static string Error_wrong_file_type__ {
            get {
                return ResourceManager.GetString("Error. Wrong file type:", resourceCulture);
            }
        }
        
        internal static string Fade_in__Fade_out {
            get {
                return ResourceManager.GetString("Fade in / Fade out", resourceCulture);
            }
        }
        
        internal static string File_Management_Applications {
            get {
                return ResourceManager.GetString("File Management Applications", resourceCulture);
            }
        }
        
        internal static string Graphics_Applications {
            get {
                return ResourceManager.GetString("Graphics Applications", resourceCulture);
            }
        }
        
        internal static string Great_application_to_Convert_Word_to_Video__ {
            get {
                return ResourceManager.GetString("Great application to Convert Word to Video_", resourceCulture);
            }
        }
        
        internal static string Import_search_result {
            get {
                return ResourceManager.GetString("Import search result", resourceCulture);
            }
        }
        
        internal static string Init_Project {
            get {
                return ResourceManager.GetString("Init Project", resourceCulture);
            }
        }
        
        internal static string Is_From_Windows_Explorer {
            get {
                return ResourceManager.GetString("Is From Windows Explorer", resourceCulture);
            }
        }
        
        internal static string It_is_necessary_to_upgrade_to_the_latest_version_of_the_application__Press_the_OK_button_to_download_the_new_version {
            get {
                return ResourceManager.GetString("It is necessary to upgrade to the latest version of the application. Press the OK button to download the new version", 
                resourceCulture);
            }
        }
        
        internal static string MessageTitle {
            get {
                return ResourceManager.GetString("MessageTitle", resourceCulture);
            }
        }
        
        internal static string MessageTitle7 {
            get {
                return ResourceManager.GetString("MessageTitle7", resourceCulture);
            }
        }
        
        internal static string MessageTitle8 {
            get {
                return ResourceManager.GetString("MessageTitle8", resourceCulture);
            }
        }
        
        internal static string Operation_completed_successfully__ {
            get {
                return ResourceManager.GetString("Operation completed successfully…", resourceCulture);
            }
        }
        
        internal static string Operation_completed_with_Errors__ {
            get {
                return ResourceManager.GetString("Operation completed with Errors…", resourceCulture);
            }
        }
        
        internal static string Operation_Stopped__ {
            get {
                return ResourceManager.GetString("Operation Stopped…", resourceCulture);
            }
        }
        
        internal static string Other_Applications {
            get {
                return ResourceManager.GetString("Other Applications", resourceCulture);
            }
        }
        
        internal static string Overwrite_Document {
            get {
                return ResourceManager.GetString("Overwrite Document", resourceCulture);
            }
        }
        
        internal static string Pan_and_Zoom {
            get {
                return ResourceManager.GetString("Pan and Zoom", resourceCulture);
            }
        }
        
        internal static string Password_Recovery {
            get {
                return ResourceManager.GetString("Password Recovery", resourceCulture);
            }
        }
        
        internal static string PDF_Applications {
            get {
                return ResourceManager.GetString("PDF Applications", resourceCulture);
            }
        }
        
        internal static string Please_add_a_Document_first__ {
            get {
                return ResourceManager.GetString("Please add a Document first.", resourceCulture);
            }
        }
        
        internal static string Please_add_only_Word_Files__ {
            get {
                return ResourceManager.GetString("Please add only Word Files.", resourceCulture);
            }
        }
        
        internal static string Please_enter_a_Subfolder_Name__ {
            get {
                return ResourceManager.GetString("Please enter a Subfolder Name.", resourceCulture);
            }
        }
        
        internal static string Please_enter_a_valid_Subfolder_Name__ {
            get {
                return ResourceManager.GetString("Please enter a valid Subfolder Name.", resourceCulture);
            }
        }
        
        internal static string Please_enter_only_Letters_and_Numbers_for_the_Profile_Category__ {
            get {
                return ResourceManager.GetString("Please enter only Letters and Numbers for the Profile Category.", resourceCulture);
            }
        }
        
        internal static string Please_enter_only_Letters_and_Numbers_for_the_Profile_Name__ {
            get {
                return ResourceManager.GetString("Please enter only Letters and Numbers for the Profile Name.", resourceCulture);
            }
        }
        
        internal static string Please_select_a_Profile_first__ {
            get {
                return ResourceManager.GetString("Please select a Profile first.", resourceCulture);
            }
        }
        
        internal static string Please_specify_a_Profile_Category__ {
            get {
                return ResourceManager.GetString("Please specify a Profile Category.", resourceCulture);
            }
        }
        
        internal static string Please_specify_a_Profile_Label__ {
            get {
                return ResourceManager.GetString("Please specify a Profile Label.", resourceCulture);
            }
        }
        
        internal static string Please_specify_a_Profile_Name__ {
            get {
                return ResourceManager.GetString("Please specify a Profile Name.", resourceCulture);
            }
        }
        
        internal static string Please_specify_an_Output_File_Extension__ {
            get {
                return ResourceManager.GetString("Please specify an Output File Extension.", resourceCulture);
            }
        }
        
        internal static string Please_specify_another_option_as_the_Output_Folder__ {
            get {
                return ResourceManager.GetString("Please specify another option as the Output Folder.", resourceCulture);
            }
        }
        
        internal static string Please_specify_Default_Output_Format_to_do_Batch_Rotate_and_Flip {
            get {
                return ResourceManager.GetString("Please specify Default Output Format to do Batch Rotate and Flip!", resourceCulture);
            }
        }
        
        internal static string Please_wait {
            get {
                return ResourceManager.GetString("Please wait", resourceCulture);
            }
        }
        
        internal static string Por_favor_aguarde {
            get {
                return ResourceManager.GetString("Por favor aguarde", resourceCulture);
            }
        }
        
        internal static string Por_favor_espere {
            get {
                return ResourceManager.GetString("Por favor espere", resourceCulture);
            }
        }
        
        internal static string Preview_Join {
            get {
                return ResourceManager.GetString("Preview Join", resourceCulture);
            }
        }
        
        internal static string Random {
            get {
                return ResourceManager.GetString("Random", resourceCulture);
            }
        }
        
        internal static string Recent_Profiles {
            get {
                return ResourceManager.GetString("Recent Profiles", resourceCulture);
            }
        }
        
        internal static string Replace_string_process_started {
            get {
                return ResourceManager.GetString("Replace string process started", resourceCulture);
            }
        }
        
        internal static string Same_Folder_of_Document {
            get {
                return ResourceManager.GetString("Same Folder of Document", resourceCulture);
            }
        }
        
        internal static string Search_duration_process {
            get {
                return ResourceManager.GetString("Search duration process", resourceCulture);
            }
        }
        
        internal static string Slide_Bottom {
            get {
                return ResourceManager.GetString("Slide Bottom", resourceCulture);
            }
        }
        
        internal static string Slide_Bottom_Left {
            get {
                return ResourceManager.GetString("Slide Bottom-Left", resourceCulture);
            }
        }
        
        internal static string Slide_Bottom_Right {
            get {
                return ResourceManager.GetString("Slide Bottom-Right", resourceCulture);
            }
        }
        
        internal static string Slide_Left {
            get {
                return ResourceManager.GetString("Slide Left", resourceCulture);
            }
        }
        
        internal static string Slide_Random {
            get {
                return ResourceManager.GetString("Slide Random", resourceCulture);
            }
        }
        
        internal static string Slide_Right {
            get {
                return ResourceManager.GetString("Slide Right", resourceCulture);
            }
        }
        
        internal static string Slide_Top {
            get {
                return ResourceManager.GetString("Slide Top", resourceCulture);
            }
        }
        
        internal static string Slide_Top_Left {
            get {
                return ResourceManager.GetString("Slide Top-Left", resourceCulture);
            }
        }
        
        internal static string Slide_Top_Right {
            get {
                return ResourceManager.GetString("Slide Top-Right", resourceCulture);
            }
        }
        
        internal static string Subfolder {
            get {
                return ResourceManager.GetString("Subfolder", resourceCulture);
            }
        }
        
        internal static string Subfolder_of_Document {
            get {
                return ResourceManager.GetString("Subfolder of Document", resourceCulture);
            }
        }
        
        internal static string Superfast {
            get {
                return ResourceManager.GetString("Superfast", resourceCulture);
            }
        }
        
        internal static string System_Utilities {
            get {
                return ResourceManager.GetString("System Utilities", resourceCulture);
            }
        }
        
        internal static string The_application_will_now_exit_and_run_the_updated_setup_file {
            get {
                return ResourceManager.GetString("The application will now exit and run the updated setup file", resourceCulture);
            }
        }
        
        internal static string The_Trial_Version_of_Convert_Word_to_Video_belbenex_allows_only_5_Word_files_to_be_converted_to_video__n_nPlease_buy_the_Application_for_Unlimited_Image_Extractions_and_Unlimited_Functionality__n {
            get {
                return ResourceManager.GetString("The Trial Version of Convert Word to Video belbenex allows only 5 Word files to be converted t" +
                        "o video \nPlease buy the Application for Unlimited Image Extractions and Unli" +
                        "mited Functionality \n", resourceCulture);
            }
        }
        
        internal static string This_is_the_latest_version__ {
            get {
                return ResourceManager.GetString("This is the latest version.", resourceCulture);
            }
        }
        
        internal static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        internal static string Trial_Version___Unlicensed {
            get {
                return ResourceManager.GetString("Trial Version - Unlicensed", resourceCulture);
            }
        }
        
        internal static string Ultrafast {
            get {
                return ResourceManager.GetString("Ultrafast", resourceCulture);
            }
        }
        
        internal static string Uniform_process {
            get {
                return ResourceManager.GetString("Uniform process", resourceCulture);
            }
        }
        
        internal static string Unspecified_Error {
            get {
                return ResourceManager.GetString("Unspecified Error", resourceCulture);
            }
        }
        
        internal static string Veryfast {
            get {
                return ResourceManager.GetString("Veryfast", resourceCulture);
            }
        }
        
        internal static string Veuillez_patienter {
            get {
                return ResourceManager.GetString("Veuillez patienter", resourceCulture);
            }
        }
        
        internal static string Video_Applications {
            get {
                return ResourceManager.GetString("Video Applications", resourceCulture);
            }
        }
        
        internal static string Webdesign_Applications {
            get {
                return ResourceManager.GetString("Webdesign Applications", resourceCulture);
            }
        }
        
        internal static string Would_you_like_to_add_also_Subdirectories__ {
            get {
                return ResourceManager.GetString("Would you like to add also Subdirectories?", resourceCulture);
            }
        }
        
        internal static string Your_trial_period_of_the_application_has_expired___Please_Click_on_the_Buy_Button_to_Buy_the_Application__ {
            get {
                return ResourceManager.GetString("Your trial period of the application has expired. \nPlease Click on the Buy Button to Buy the" +
                        " Application.", resourceCulture);
            }
        }
        
        internal static string Zoom_In {
            get {
                return ResourceManager.GetString("Zoom In", resourceCulture);
            }
        }
        
        internal static string Zoom_In_Zoom_Out {
            get {
                return ResourceManager.GetString("Zoom In - Zoom Out", resourceCulture);
            }
        }
        
        internal static string Zoom_Out {
            get {
                return ResourceManager.GetString("Zoom Out", resourceCulture);
            }
        }
        
        internal static string Αλλαγή_Ονόματος {
            get {
                return ResourceManager.GetString("Αλλαγή Ονόματος", resourceCulture);
            }
        }
        
        internal static string Αλλαγή_στοιχείων_εικόνας {
            get {
                return ResourceManager.GetString("Αλλαγή στοιχείων εικόνας", resourceCulture);
            }
        }
        
        internal static string Αλλαγή_Φίλτρου_Εικόνας {
            get {
                return ResourceManager.GetString("Αλλαγή Φίλτρου Εικόνας", resourceCulture);
            }
        }
        
        internal static string Ανανέωση_Εικόνας {
            get {
                return ResourceManager.GetString("Ανανέωση Εικόνας", resourceCulture);
            }
        }
        
        internal static string Εισαγωγή_Εικόνας {
            get {
                return ResourceManager.GetString("Εισαγωγή Εικόνας", resourceCulture);
            }
        }
        
        internal static string Εναλλαγή_Εικόνας {
            get {
                return ResourceManager.GetString("Εναλλαγή Εικόνας", resourceCulture);
            }
        }
        
        internal static string Καθορισμός_Ονόματος {
            get {
                return ResourceManager.GetString("Καθορισμός Ονόματος", resourceCulture);
            }
        }
        
        internal static string Μορφοποίηση_Εικόνας {
            get {
                return ResourceManager.GetString("Μορφοποίηση Εικόνας", resourceCulture);
            }
        }
        
        internal static string Νέα_Εικόνα {
            get {
                return ResourceManager.GetString("Νέα Εικόνα", resourceCulture);
            }
        }
        
        internal static string Παράμετροι_Μετρήσεως_Εικόνας {
            get {
                return ResourceManager.GetString("Παράμετροι Μετρήσεως Εικόνας", resourceCulture);
            }
        }
        
        internal static string Περιγραφή_Ονόματος {
            get {
                return ResourceManager.GetString("Περιγραφή Ονόματος", resourceCulture);
            }
        }
        
        internal static string Πηγή_Εικόνας {
            get {
                return ResourceManager.GetString("Πηγή Εικόνας", resourceCulture);
            }
        }
        
        internal static string Προβολή_Εικόνας_1 {
            get {
                return ResourceManager.GetString("Προβολή Εικόνας", resourceCulture);
            }
        }
        
        internal static string Προβολή_Εικόνων {
            get {
                return ResourceManager.GetString("Προβολή Εικόνων", resourceCulture);
            }
        }
        
        internal static string Σφάλμα_120 {
            get {
                return ResourceManager.GetString("Σφάλμα!(120)", resourceCulture);
            }
        }
        
        internal static string Σφάλμα_1201 {
            get {
                return ResourceManager.GetString("Σφάλμα!(1201)", resourceCulture);
            }
        }
        
        internal static string Υπολογισμός_Επιφάνειας {
            get {
                return ResourceManager.GetString("Υπολογισμός Επιφάνειας", resourceCulture);
            }
        }
        
        internal static string Φίλτρο_Εικόνας {
            get {
                return ResourceManager.GetString("Φίλτρο Εικόνας", resourceCulture);
            }
        }
        
        internal static string Пожалуйста_подождите {
            get {
                return ResourceManager.GetString("Пожалуйста подождите", resourceCulture);
            }
        }
        
        internal static string しばらくお待ちください {
            get {
                return ResourceManager.GetString("しばらくお待ちください", resourceCulture);
            }
        }
        
        internal static string 请稍后 {
            get {
                return ResourceManager.GetString("请稍后", resourceCulture);
            }
        }
    }
}
