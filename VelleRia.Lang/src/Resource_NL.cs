/*
 * Exposes a fixed set of localized text entries as static string properties, each reading one
 * named entry from an embedded resource table through a single shared ResourceManager. The manager
 * is built on the first read of any property and kept in a static field, so every later lookup
 * reuses it. A second static field holds an optional culture that every property passes to
 * GetString; while it stays null, each lookup follows the calling thread's current UI culture.
 * Callers never need an instance: they read the properties directly, optionally after setting
 * Culture once. Each property's key literal repeats its own name, and the keys fall into prefix
 * groups such as curvetoolControl_, irControl_, main_, reportPage_, set_ and SortControl_.
 */
namespace VelleRia {    
    /// <summary>
    /// StronglyTypedResourceBuilder rebuilds classes like this from their resource file, so new or
    /// changed entries belong in that file and not here. DebuggerNonUserCode makes the debugger
    /// step over these getters instead of stopping inside them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource_NL {
        
        /// <summary>
        /// Cached manager, null until the first read of ResourceManager. Because it is static, one
        /// instance serves every property for the life of the application domain.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture override used by every lookup in this class. It is null by default, and a null
        /// culture makes GetString use CultureInfo.CurrentUICulture of whichever thread is calling,
        /// checked again on each call.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is internal and empty, and every member is static, so an instance would
        /// carry no state. The suppression stops code analysis from reporting the constructor as
        /// uncalled.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource_NL() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from default IntelliSense lists, but callers
        /// can still use it to reach resources by key when no typed property exists.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation: the first caller builds the manager and later callers get the
                // cached one. No lock is taken, so threads racing here may each build a manager
                // and the last assignment wins. Both managers read the same embedded resources, so
                // lookups return the same strings either way.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the neutral resources embedded
                    // in this class's assembly, namespace included. If no match exists, the first
                    // GetString throws MissingManifestResourceException rather than returning
                    // null. Satellite assemblies for specific cultures are found relative to this
                    // same assembly.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelleRia.Resource_NL", typeof(Resource_NL).Assembly);
                    resourceMan = temp;
                }
                // After the first call this always returns the same instance, so changing Culture
                // later needs no new manager; the culture is supplied per lookup.
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Null here means no override is set, not the invariant culture; lookups then
                // follow each thread's UI culture.
                return resourceCulture;
            }
            // Setting this changes the results of every property in the class, on every thread,
            // because the field is static. Assigning null restores per-thread behaviour. For
            // example, with Culture set to nl-NL, Contrast is looked up in nl-NL, then nl, then
            // the neutral resources.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each property performs a fresh lookup on every read instead of caching its string. The
        /// manager keeps the resource sets it has loaded, so repeated reads are cheap. A key
        /// missing from every culture in the fallback chain yields null, and a key holding a
        /// non-string value makes GetString throw InvalidOperationException.
        /// </summary>
        internal static string Contrast {
            get {
                // Worked lookup: with Culture null and a thread UI culture of fr-BE, the search
                // order is fr-BE, then fr, then the neutral set. The first set that contains this
                // key supplies the string.
                return ResourceManager.GetString("Contrast", resourceCulture);
            }
        }
        
        /// <summary>
        /// The string literal, not the property name, is the key. If a resource entry is renamed
        /// and this literal is not updated, the getter returns null. Matching is case-sensitive
        /// because the manager's IgnoreCase stays false.
        /// </summary>
        internal static string curvetoolControl_clear_all_obj {
            get {
                return ResourceManager.GetString("curvetoolControl_clear_all_obj", resourceCulture);
            }
        }
        
        internal static string curvetoolControl_draw_dot {
            get {
                return ResourceManager.GetString("curvetoolControl_draw_dot", resourceCulture);
            }
        }
        
        internal static string curvetoolControl_draw_line {
            get {
                // GetString on a ResourceManager is documented as thread safe, so these getters
                // need no locking of their own when controls on different threads read them.
                return ResourceManager.GetString("curvetoolControl_draw_line", resourceCulture);
            }
        }
        
        internal static string curvetoolControl_draw_rect {
            get {
                return ResourceManager.GetString("curvetoolControl_draw_rect", resourceCulture);
            }
        }
        
        internal static string curvetoolControl_play_sound {
            get {
                return ResourceManager.GetString("curvetoolControl_play_sound", resourceCulture);
            }
        }
        
        internal static string curvetoolControl_select_obj {
            get {
                return ResourceManager.GetString("curvetoolControl_select_obj", resourceCulture);
            }
        }
        
        internal static string curvetoolControl_setting_obj_color {
            get {
                return ResourceManager.GetString("curvetoolControl_setting_obj_color", resourceCulture);
            }
        }
        
        internal static string curvetoolControl_show_all_obj {
            get {
                return ResourceManager.GetString("curvetoolControl_show_all_obj", resourceCulture);
            }
        }
        
        /// <summary>
        /// The irControl_ keys are the largest group. Entries are listed in case-insensitive order,
        /// which is why an upper-case IRControl_ key appears among them further down.
        /// </summary>
        internal static string irControl_Between {
            get {
                return ResourceManager.GetString("irControl_Between", resourceCulture);
            }
        }
        
        internal static string irControl_Blue_Red {
            get {
                return ResourceManager.GetString("irControl_Blue_Red", resourceCulture);
            }
        }
        
        internal static string irControl_dist {
            get {
                return ResourceManager.GetString("irControl_dist", resourceCulture);
            }
        }
        
        internal static string irControl_dot {
            get {
                return ResourceManager.GetString("irControl_dot", resourceCulture);
            }
        }
        
        internal static string irControl_emiss {
            get {
                return ResourceManager.GetString("irControl_emiss", resourceCulture);
            }
        }
        
        internal static string irControl_env {
            get {
                return ResourceManager.GetString("irControl_env", resourceCulture);
            }
        }
        
        internal static string irControl_Feather {
            get {
                return ResourceManager.GetString("irControl_Feather", resourceCulture);
            }
        }
        
        internal static string irControl_graph_from {
            get {
                return ResourceManager.GetString("irControl_graph_from", resourceCulture);
            }
        }
        
        internal static string irControl_Grey {
            get {
                return ResourceManager.GetString("irControl_Grey", resourceCulture);
            }
        }
        
        internal static string irControl_GreyInverted {
            get {
                return ResourceManager.GetString("irControl_GreyInverted", resourceCulture);
            }
        }
        
        internal static string irControl_hide_max_temp {
            get {
                return ResourceManager.GetString("irControl_hide_max_temp", resourceCulture);
            }
        }
        
        internal static string irControl_hide_min_temp {
            get {
                return ResourceManager.GetString("irControl_hide_min_temp", resourceCulture);
            }
        }
        
        internal static string irControl_Higher {
            get {
                return ResourceManager.GetString("irControl_Higher", resourceCulture);
            }
        }
        
        internal static string irControl_Hot_Cold {
            get {
                return ResourceManager.GetString("irControl_Hot_Cold", resourceCulture);
            }
        }
        
        internal static string irControl_hum {
            get {
                return ResourceManager.GetString("irControl_hum", resourceCulture);
            }
        }
        
        internal static string irControl_IRON {
            get {
                return ResourceManager.GetString("irControl_IRON", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the three irControl_isClearAll keys after it are separate entries. Each
        /// needs its own translation, and none falls back to another.
        /// </summary>
        internal static string irControl_isClearAll_dot_line_rect {
            get {
                return ResourceManager.GetString("irControl_isClearAll_dot_line_rect", resourceCulture);
            }
        }
        
        internal static string irControl_isClearAllDot {
            get {
                return ResourceManager.GetString("irControl_isClearAllDot", resourceCulture);
            }
        }
        
        internal static string irControl_isClearAllLine {
            get {
                return ResourceManager.GetString("irControl_isClearAllLine", resourceCulture);
            }
        }
        
        internal static string irControl_isClearAllRect {
            get {
                return ResourceManager.GetString("irControl_isClearAllRect", resourceCulture);
            }
        }
        
        internal static string irControl_line {
            get {
                return ResourceManager.GetString("irControl_line", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key begins with upper-case IRControl while its neighbours use irControl. The lookup
        /// uses this exact casing, so an entry spelled with a lower-case prefix would not be found
        /// and the getter would return null.
        /// </summary>
        internal static string IRControl_ListView_Average_Temp {
            get {
                return ResourceManager.GetString("IRControl_ListView_Average_Temp", resourceCulture);
            }
        }
        
        internal static string irControl_location {
            get {
                return ResourceManager.GetString("irControl_location", resourceCulture);
            }
        }
        
        internal static string irControl_Lower {
            get {
                return ResourceManager.GetString("irControl_Lower", resourceCulture);
            }
        }
        
        internal static string irControl_max_temp {
            get {
                return ResourceManager.GetString("irControl_max_temp", resourceCulture);
            }
        }
        
        internal static string irControl_min_temp {
            get {
                return ResourceManager.GetString("irControl_min_temp", resourceCulture);
            }
        }
        
        internal static string irControl_obj_property {
            get {
                return ResourceManager.GetString("irControl_obj_property", resourceCulture);
            }
        }
        
        internal static string irControl_Rainbow {
            get {
                return ResourceManager.GetString("irControl_Rainbow", resourceCulture);
            }
        }
        
        internal static string irControl_rect {
            get {
                return ResourceManager.GetString("irControl_rect", resourceCulture);
            }
        }
        
        internal static string irControl_ref {
            get {
                return ResourceManager.GetString("irControl_ref", resourceCulture);
            }
        }
        
        internal static string irControl_Restore {
            get {
                return ResourceManager.GetString("irControl_Restore", resourceCulture);
            }
        }
        
        internal static string irControl_Rotate_left {
            get {
                return ResourceManager.GetString("irControl_Rotate_left", resourceCulture);
            }
        }
        
        internal static string irControl_Rotate_right {
            get {
                return ResourceManager.GetString("irControl_Rotate_right", resourceCulture);
            }
        }
        
        internal static string irControl_save_as {
            get {
                return ResourceManager.GetString("irControl_save_as", resourceCulture);
            }
        }
        
        internal static string irControl_save_Tab_data {
            get {
                return ResourceManager.GetString("irControl_save_Tab_data", resourceCulture);
            }
        }
        
        internal static string irControl_saveIRimage {
            get {
                return ResourceManager.GetString("irControl_saveIRimage", resourceCulture);
            }
        }
        
        internal static string irControl_saveIVimage {
            get {
                return ResourceManager.GetString("irControl_saveIVimage", resourceCulture);
            }
        }
        
        internal static string irControl_Sepia {
            get {
                return ResourceManager.GetString("irControl_Sepia", resourceCulture);
            }
        }
        
        internal static string irControl_show_max_temp {
            get {
                return ResourceManager.GetString("irControl_show_max_temp", resourceCulture);
            }
        }
        
        internal static string irControl_show_min_temp {
            get {
                return ResourceManager.GetString("irControl_show_min_temp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every other getter, this returns whatever text the resource holds. No formatting,
        /// trimming or placeholder substitution happens in this class, so any format markers in the
        /// value reach the caller unchanged.
        /// </summary>
        internal static string irControl_sn {
            get {
                return ResourceManager.GetString("irControl_sn", resourceCulture);
            }
        }
        
        internal static string irControl_Statistical_graph {
            get {
                return ResourceManager.GetString("irControl_Statistical_graph", resourceCulture);
            }
        }
        
        internal static string irControl_temp {
            get {
                return ResourceManager.GetString("irControl_temp", resourceCulture);
            }
        }
        
        internal static string irControl_temp_quantity {
            get {
                return ResourceManager.GetString("irControl_temp_quantity", resourceCulture);
            }
        }
        
        internal static string irControl_temp_rect {
            get {
                return ResourceManager.GetString("irControl_temp_rect", resourceCulture);
            }
        }
        
        internal static string irControl_zoom_in {
            get {
                return ResourceManager.GetString("irControl_zoom_in", resourceCulture);
            }
        }
        
        internal static string irControl_zoom_out {
            get {
                return ResourceManager.GetString("irControl_zoom_out", resourceCulture);
            }
        }
        
        /// <summary>
        /// The main_ keys start here. Switching Culture at runtime changes these values on their
        /// next read, but text already copied into controls keeps its old value until it is read
        /// again.
        /// </summary>
        internal static string main_customOptions {
            get {
                return ResourceManager.GetString("main_customOptions", resourceCulture);
            }
        }
        
        internal static string main_exit_save_file {
            get {
                return ResourceManager.GetString("main_exit_save_file", resourceCulture);
            }
        }
        
        internal static string main_exitApp {
            get {
                return ResourceManager.GetString("main_exitApp", resourceCulture);
            }
        }
        
        internal static string main_help {
            get {
                return ResourceManager.GetString("main_help", resourceCulture);
            }
        }
        
        internal static string main_help_file_name {
            get {
                return ResourceManager.GetString("main_help_file_name", resourceCulture);
            }
        }
        
        internal static string main_maxWindow {
            get {
                return ResourceManager.GetString("main_maxWindow", resourceCulture);
            }
        }
        
        internal static string main_minWindow {
            get {
                return ResourceManager.GetString("main_minWindow", resourceCulture);
            }
        }
        
        internal static string main_none_save_file {
            get {
                return ResourceManager.GetString("main_none_save_file", resourceCulture);
            }
        }
        
        internal static string main_openIRFile {
            get {
                return ResourceManager.GetString("main_openIRFile", resourceCulture);
            }
        }
        
        internal static string main_saveFile {
            get {
                return ResourceManager.GetString("main_saveFile", resourceCulture);
            }
        }
        
        internal static string main_switchPages {
            get {
                return ResourceManager.GetString("main_switchPages", resourceCulture);
            }
        }
        
        /// <summary>
        /// New_File and Report_filename carry no group prefix and are placed by plain name order
        /// between the main_ and reportPage_ groups.
        /// </summary>
        internal static string New_File {
            get {
                return ResourceManager.GetString("New_File", resourceCulture);
            }
        }
        
        internal static string Report_filename {
            get {
                return ResourceManager.GetString("Report_filename", resourceCulture);
            }
        }
        
        /// <summary>
        /// The reportPage_2_ and reportPage_3_ keys repeat several suffixes such as dist, emiss and
        /// env. They are still distinct entries, so editing one leaves the other unchanged.
        /// </summary>
        internal static string reportPage_2_dist {
            get {
                return ResourceManager.GetString("reportPage_2_dist", resourceCulture);
            }
        }
        
        internal static string reportPage_2_emiss {
            get {
                return ResourceManager.GetString("reportPage_2_emiss", resourceCulture);
            }
        }
        
        internal static string reportPage_2_env {
            get {
                return ResourceManager.GetString("reportPage_2_env", resourceCulture);
            }
        }
        
        internal static string reportPage_2_fileName {
            get {
                return ResourceManager.GetString("reportPage_2_fileName", resourceCulture);
            }
        }
        
        internal static string reportPage_2_hum {
            get {
                return ResourceManager.GetString("reportPage_2_hum", resourceCulture);
            }
        }
        
        internal static string reportPage_2_image_date {
            get {
                return ResourceManager.GetString("reportPage_2_image_date", resourceCulture);
            }
        }
        
        internal static string reportPage_2_image_time {
            get {
                return ResourceManager.GetString("reportPage_2_image_time", resourceCulture);
            }
        }
        
        internal static string reportPage_2_max_temp {
            get {
                return ResourceManager.GetString("reportPage_2_max_temp", resourceCulture);
            }
        }
        
        internal static string reportPage_2_min_temp {
            get {
                return ResourceManager.GetString("reportPage_2_min_temp", resourceCulture);
            }
        }
        
        internal static string reportPage_2_ref {
            get {
                return ResourceManager.GetString("reportPage_2_ref", resourceCulture);
            }
        }
        
        internal static string reportPage_3_dist {
            get {
                return ResourceManager.GetString("reportPage_3_dist", resourceCulture);
            }
        }
        
        internal static string reportPage_3_emiss {
            get {
                return ResourceManager.GetString("reportPage_3_emiss", resourceCulture);
            }
        }
        
        internal static string reportPage_3_env {
            get {
                return ResourceManager.GetString("reportPage_3_env", resourceCulture);
            }
        }
        
        internal static string reportPage_3_hum {
            get {
                return ResourceManager.GetString("reportPage_3_hum", resourceCulture);
            }
        }
        
        /// <summary>
        /// In the reportPage_3_ run, the maximum and average temperature entries are absent here.
        /// Their keys are spelled with reprotPage_3_ and appear after all reportPage_ keys.
        /// </summary>
        internal static string reportPage_3_min_temp {
            get {
                return ResourceManager.GetString("reportPage_3_min_temp", resourceCulture);
            }
        }
        
        internal static string reportPage_3_ref {
            get {
                return ResourceManager.GetString("reportPage_3_ref", resourceCulture);
            }
        }
        
        internal static string reportPage_3_temp {
            get {
                return ResourceManager.GetString("reportPage_3_temp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The remaining reportPage_ keys have no page number and follow the numbered ones in
        /// ordinal order, because an underscore sorts before letters.
        /// </summary>
        internal static string reportPage_ad_any {
            get {
                return ResourceManager.GetString("reportPage_ad_any", resourceCulture);
            }
        }
        
        internal static string reportPage_Contents {
            get {
                return ResourceManager.GetString("reportPage_Contents", resourceCulture);
            }
        }
        
        internal static string reportPage_customInfo {
            get {
                return ResourceManager.GetString("reportPage_customInfo", resourceCulture);
            }
        }
        
        internal static string reportPage_description {
            get {
                return ResourceManager.GetString("reportPage_description", resourceCulture);
            }
        }
        
        internal static string reportPage_gen_info {
            get {
                return ResourceManager.GetString("reportPage_gen_info", resourceCulture);
            }
        }
        
        internal static string reportPage_Instrument {
            get {
                return ResourceManager.GetString("reportPage_Instrument", resourceCulture);
            }
        }
        
        internal static string reportPage_irImage {
            get {
                return ResourceManager.GetString("reportPage_irImage", resourceCulture);
            }
        }
        
        internal static string reportPage_irImageCurstAdany {
            get {
                return ResourceManager.GetString("reportPage_irImageCurstAdany", resourceCulture);
            }
        }
        
        internal static string reportPage_irImageDotAdany {
            get {
                return ResourceManager.GetString("reportPage_irImageDotAdany", resourceCulture);
            }
        }
        
        internal static string reportPage_irImageRectAdany {
            get {
                return ResourceManager.GetString("reportPage_irImageRectAdany", resourceCulture);
            }
        }
        
        internal static string reportPage_isdelLogo {
            get {
                return ResourceManager.GetString("reportPage_isdelLogo", resourceCulture);
            }
        }
        
        internal static string reportPage_manufacturer {
            get {
                return ResourceManager.GetString("reportPage_manufacturer", resourceCulture);
            }
        }
        
        internal static string reportPage_model {
            get {
                return ResourceManager.GetString("reportPage_model", resourceCulture);
            }
        }
        
        internal static string reportPage_sNumber {
            get {
                return ResourceManager.GetString("reportPage_sNumber", resourceCulture);
            }
        }
        
        internal static string reportPage_viImage {
            get {
                return ResourceManager.GetString("reportPage_viImage", resourceCulture);
            }
        }
        
        /// <summary>
        /// These two keys begin with reprotPage_3_ rather than reportPage_3_, so they sort after
        /// every reportPage_ entry. The resource file and this literal must use the same spelling
        /// for the lookup to succeed.
        /// </summary>
        internal static string reprotPage_3_AVE_temp {
            get {
                return ResourceManager.GetString("reprotPage_3_AVE_temp", resourceCulture);
            }
        }
        
        internal static string reprotPage_3_max_temp {
            get {
                return ResourceManager.GetString("reprotPage_3_max_temp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The set_ keys return display text only. Nothing in this class converts temperatures or
        /// lengths, so any unit handling lives with the caller.
        /// </summary>
        internal static string set_Celsius {
            get {
                return ResourceManager.GetString("set_Celsius", resourceCulture);
            }
        }
        
        internal static string set_CoolBlue {
            get {
                return ResourceManager.GetString("set_CoolBlue", resourceCulture);
            }
        }
        
        internal static string set_CoolGreen {
            get {
                return ResourceManager.GetString("set_CoolGreen", resourceCulture);
            }
        }
        
        internal static string set_DarkGreen {
            get {
                return ResourceManager.GetString("set_DarkGreen", resourceCulture);
            }
        }
        
        internal static string set_Fahrenheit {
            get {
                return ResourceManager.GetString("set_Fahrenheit", resourceCulture);
            }
        }
        
        internal static string set_ft {
            get {
                return ResourceManager.GetString("set_ft", resourceCulture);
            }
        }
        
        internal static string set_Kelvin {
            get {
                return ResourceManager.GetString("set_Kelvin", resourceCulture);
            }
        }
        
        internal static string set_m {
            get {
                return ResourceManager.GetString("set_m", resourceCulture);
            }
        }
        
        /// <summary>
        /// SortControl_ keys end the list because case-insensitive order puts set_ before
        /// SortControl_. The suffixes _3, _one and _two are separate keys, and each must exist as
        /// spelled.
        /// </summary>
        internal static string SortControl_cButtonEx_3 {
            get {
                return ResourceManager.GetString("SortControl_cButtonEx_3", resourceCulture);
            }
        }
        
        internal static string SortControl_cButtonEx_one {
            get {
                return ResourceManager.GetString("SortControl_cButtonEx_one", resourceCulture);
            }
        }
        
        internal static string SortControl_cButtonEx_two {
            get {
                // If this entry is missing from every culture in the fallback chain, the getter
                // returns null. Callers that assign the result straight to a control's text get an
                // empty label rather than an exception.
                return ResourceManager.GetString("SortControl_cButtonEx_two", resourceCulture);
            }
        }
    }
}
