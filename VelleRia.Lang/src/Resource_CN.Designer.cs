namespace VelleRia {
	/// <summary>
	///一个强类型的资源类，用于查找本地化的字符串等。
	/// </summary>
	// 此类是由 StronglyTypedResourceBuilder
	// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
	// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
	// (以 /str 作为命令选项)，或重新生成 VS 项目。
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	public class Resource_CN {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resource_CN() {
		}
		
		/// <summary>
		///返回此类使用的缓存的 ResourceManager 实例。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelleRia.Resource_CN", typeof(Resource_CN).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   使用此强类型资源类，为所有资源查找
		///   重写当前线程的 CurrentUICulture 属性。
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		public static string chinese {
			get {
				return ResourceManager.GetString("chinese", resourceCulture);
			}
		}
		
		public static string Contrast {
			get {
				return ResourceManager.GetString("Contrast", resourceCulture);
			}
		}
		
		public static string curvetoolControl_clear_all_obj {
			get {
				return ResourceManager.GetString("curvetoolControl_clear_all_obj", resourceCulture);
			}
		}
		
		public static string curvetoolControl_draw_dot {
			get {
				return ResourceManager.GetString("curvetoolControl_draw_dot", resourceCulture);
			}
		}
		
		public static string curvetoolControl_draw_line {
			get {
				return ResourceManager.GetString("curvetoolControl_draw_line", resourceCulture);
			}
		}
		
		public static string curvetoolControl_draw_rect {
			get {
				return ResourceManager.GetString("curvetoolControl_draw_rect", resourceCulture);
			}
		}
		
		public static string curvetoolControl_play_sound {
			get {
				return ResourceManager.GetString("curvetoolControl_play_sound", resourceCulture);
			}
		}
		
		public static string curvetoolControl_select_obj {
			get {
				return ResourceManager.GetString("curvetoolControl_select_obj", resourceCulture);
			}
		}
		
		public static string curvetoolControl_setting_obj_color {
			get {
				return ResourceManager.GetString("curvetoolControl_setting_obj_color", resourceCulture);
			}
		}
		
		public static string curvetoolControl_show_all_obj {
			get {
				return ResourceManager.GetString("curvetoolControl_show_all_obj", resourceCulture);
			}
		}
		
		public static string english {
			get {
				return ResourceManager.GetString("english", resourceCulture);
			}
		}
		
		public static string french {
			get {
				return ResourceManager.GetString("french", resourceCulture);
			}
		}
		
		public static string german {
			get {
				return ResourceManager.GetString("german", resourceCulture);
			}
		}
		
		public static string irControl_Between {
			get {
				return ResourceManager.GetString("irControl_Between", resourceCulture);
			}
		}
		
		public static string irControl_Blue_Red {
			get {
				return ResourceManager.GetString("irControl_Blue_Red", resourceCulture);
			}
		}
		
		public static string irControl_dist {
			get {
				return ResourceManager.GetString("irControl_dist", resourceCulture);
			}
		}
		
		public static string irControl_dot {
			get {
				return ResourceManager.GetString("irControl_dot", resourceCulture);
			}
		}
		
		public static string irControl_emiss {
			get {
				return ResourceManager.GetString("irControl_emiss", resourceCulture);
			}
		}
		
		public static string irControl_env {
			get {
				return ResourceManager.GetString("irControl_env", resourceCulture);
			}
		}
		
		public static string irControl_Feather {
			get {
				return ResourceManager.GetString("irControl_Feather", resourceCulture);
			}
		}
		
		public static string irControl_graph_from {
			get {
				return ResourceManager.GetString("irControl_graph_from", resourceCulture);
			}
		}
		
		public static string irControl_Grey {
			get {
				return ResourceManager.GetString("irControl_Grey", resourceCulture);
			}
		}
		
		public static string irControl_GreyInverted {
			get {
				return ResourceManager.GetString("irControl_GreyInverted", resourceCulture);
			}
		}
		
		public static string irControl_hide_max_temp {
			get {
				return ResourceManager.GetString("irControl_hide_max_temp", resourceCulture);
			}
		}
		
		public static string irControl_hide_min_temp {
			get {
				return ResourceManager.GetString("irControl_hide_min_temp", resourceCulture);
			}
		}
		
		public static string irControl_Higher {
			get {
				return ResourceManager.GetString("irControl_Higher", resourceCulture);
			}
		}
		
		public static string irControl_Hot_Cold {
			get {
				return ResourceManager.GetString("irControl_Hot_Cold", resourceCulture);
			}
		}
		
		public static string irControl_hum {
			get {
				return ResourceManager.GetString("irControl_hum", resourceCulture);
			}
		}
		
		public static string irControl_IRON {
			get {
				return ResourceManager.GetString("irControl_IRON", resourceCulture);
			}
		}
		
		public static string irControl_isClearAll_dot_line_rect {
			get {
				return ResourceManager.GetString("irControl_isClearAll_dot_line_rect", resourceCulture);
			}
		}
		
		public static string irControl_isClearAllDot {
			get {
				return ResourceManager.GetString("irControl_isClearAllDot", resourceCulture);
			}
		}
		
		public static string irControl_isClearAllLine {
			get {
				return ResourceManager.GetString("irControl_isClearAllLine", resourceCulture);
			}
		}
		
		public static string irControl_isClearAllRect {
			get {
				return ResourceManager.GetString("irControl_isClearAllRect", resourceCulture);
			}
		}
		
		public static string irControl_line {
			get {
				return ResourceManager.GetString("irControl_line", resourceCulture);
			}
		}
		
		public static string IRControl_ListView_Average_Temp {
			get {
				return ResourceManager.GetString("IRControl_ListView_Average_Temp", resourceCulture);
			}
		}
		
		public static string irControl_location {
			get {
				return ResourceManager.GetString("irControl_location", resourceCulture);
			}
		}
		
		public static string irControl_Lower {
			get {
				return ResourceManager.GetString("irControl_Lower", resourceCulture);
			}
		}
		
		public static string irControl_max_temp {
			get {
				return ResourceManager.GetString("irControl_max_temp", resourceCulture);
			}
		}
		
		public static string irControl_min_temp {
			get {
				return ResourceManager.GetString("irControl_min_temp", resourceCulture);
			}
		}
		
		public static string irControl_obj_property {
			get {
				return ResourceManager.GetString("irControl_obj_property", resourceCulture);
			}
		}
		
		public static string irControl_Rainbow {
			get {
				return ResourceManager.GetString("irControl_Rainbow", resourceCulture);
			}
		}
		
		public static string irControl_rect {
			get {
				return ResourceManager.GetString("irControl_rect", resourceCulture);
			}
		}
		
		public static string irControl_ref {
			get {
				return ResourceManager.GetString("irControl_ref", resourceCulture);
			}
		}
		
		public static string irControl_Restore {
			get {
				return ResourceManager.GetString("irControl_Restore", resourceCulture);
			}
		}
		
		public static string irControl_Rotate_left {
			get {
				return ResourceManager.GetString("irControl_Rotate_left", resourceCulture);
			}
		}
		
		public static string irControl_Rotate_right {
			get {
				return ResourceManager.GetString("irControl_Rotate_right", resourceCulture);
			}
		}
		
		public static string irControl_save_as {
			get {
				return ResourceManager.GetString("irControl_save_as", resourceCulture);
			}
		}
		
		public static string irControl_save_Tab_data {
			get {
				return ResourceManager.GetString("irControl_save_Tab_data", resourceCulture);
			}
		}
		
		public static string irControl_saveIRimage {
			get {
				return ResourceManager.GetString("irControl_saveIRimage", resourceCulture);
			}
		}
		
		public static string irControl_saveIVimage {
			get {
				return ResourceManager.GetString("irControl_saveIVimage", resourceCulture);
			}
		}
		
		public static string irControl_Sepia {
			get {
				return ResourceManager.GetString("irControl_Sepia", resourceCulture);
			}
		}
		
		public static string irControl_show_max_temp {
			get {
				return ResourceManager.GetString("irControl_show_max_temp", resourceCulture);
			}
		}
		
		public static string irControl_show_min_temp {
			get {
				return ResourceManager.GetString("irControl_show_min_temp", resourceCulture);
			}
		}
		
		public static string irControl_sn {
			get {
				return ResourceManager.GetString("irControl_sn", resourceCulture);
			}
		}
		
		public static string irControl_Statistical_graph {
			get {
				return ResourceManager.GetString("irControl_Statistical_graph", resourceCulture);
			}
		}
		
		public static string irControl_temp {
			get {
				return ResourceManager.GetString("irControl_temp", resourceCulture);
			}
		}
		
		public static string irControl_temp_quantity {
			get {
				return ResourceManager.GetString("irControl_temp_quantity", resourceCulture);
			}
		}
		
		public static string irControl_temp_rect {
			get {
				return ResourceManager.GetString("irControl_temp_rect", resourceCulture);
			}
		}
		
		public static string irControl_zoom_in {
			get {
				return ResourceManager.GetString("irControl_zoom_in", resourceCulture);
			}
		}
		
		public static string irControl_zoom_out {
			get {
				return ResourceManager.GetString("irControl_zoom_out", resourceCulture);
			}
		}
		
		public static string italian {
			get {
				return ResourceManager.GetString("italian", resourceCulture);
			}
		}
		
		public static string main_customOptions {
			get {
				return ResourceManager.GetString("main_customOptions", resourceCulture);
			}
		}
		
		public static string main_exit_save_file {
			get {
				return ResourceManager.GetString("main_exit_save_file", resourceCulture);
			}
		}
		
		public static string main_exitApp {
			get {
				return ResourceManager.GetString("main_exitApp", resourceCulture);
			}
		}
		
		public static string main_help {
			get {
				return ResourceManager.GetString("main_help", resourceCulture);
			}
		}
		
		public static string main_help_file_name {
			get {
				return ResourceManager.GetString("main_help_file_name", resourceCulture);
			}
		}
		
		public static string main_maxWindow {
			get {
				return ResourceManager.GetString("main_maxWindow", resourceCulture);
			}
		}
		
		public static string main_minWindow {
			get {
				return ResourceManager.GetString("main_minWindow", resourceCulture);
			}
		}
		
		public static string main_none_save_file {
			get {
				return ResourceManager.GetString("main_none_save_file", resourceCulture);
			}
		}
		
		public static string main_openIRFile {
			get {
				return ResourceManager.GetString("main_openIRFile", resourceCulture);
			}
		}
		
		public static string main_saveFile {
			get {
				return ResourceManager.GetString("main_saveFile", resourceCulture);
			}
		}
		
		public static string main_switchPages {
			get {
				return ResourceManager.GetString("main_switchPages", resourceCulture);
			}
		}
		
		public static string New_File {
			get {
				return ResourceManager.GetString("New_File", resourceCulture);
			}
		}
		
		public static string Report_filename {
			get {
				return ResourceManager.GetString("Report_filename", resourceCulture);
			}
		}
		
		public static string reportPage_2_dist {
			get {
				return ResourceManager.GetString("reportPage_2_dist", resourceCulture);
			}
		}
		
		public static string reportPage_2_emiss {
			get {
				return ResourceManager.GetString("reportPage_2_emiss", resourceCulture);
			}
		}
		
		public static string reportPage_2_env {
			get {
				return ResourceManager.GetString("reportPage_2_env", resourceCulture);
			}
		}
		
		public static string reportPage_2_fileName {
			get {
				return ResourceManager.GetString("reportPage_2_fileName", resourceCulture);
			}
		}
		
		public static string reportPage_2_hum {
			get {
				return ResourceManager.GetString("reportPage_2_hum", resourceCulture);
			}
		}
		
		public static string reportPage_2_image_date {
			get {
				return ResourceManager.GetString("reportPage_2_image_date", resourceCulture);
			}
		}
		
		public static string reportPage_2_image_time {
			get {
				return ResourceManager.GetString("reportPage_2_image_time", resourceCulture);
			}
		}
		
		public static string reportPage_2_max_temp {
			get {
				return ResourceManager.GetString("reportPage_2_max_temp", resourceCulture);
			}
		}
		
		public static string reportPage_2_min_temp {
			get {
				return ResourceManager.GetString("reportPage_2_min_temp", resourceCulture);
			}
		}
		
		public static string reportPage_2_ref {
			get {
				return ResourceManager.GetString("reportPage_2_ref", resourceCulture);
			}
		}
		
		public static string reportPage_3_dist {
			get {
				return ResourceManager.GetString("reportPage_3_dist", resourceCulture);
			}
		}
		
		public static string reportPage_3_emiss {
			get {
				return ResourceManager.GetString("reportPage_3_emiss", resourceCulture);
			}
		}
		
		public static string reportPage_3_env {
			get {
				return ResourceManager.GetString("reportPage_3_env", resourceCulture);
			}
		}
		
		public static string reportPage_3_hum {
			get {
				return ResourceManager.GetString("reportPage_3_hum", resourceCulture);
			}
		}
		
		public static string reportPage_3_min_temp {
			get {
				return ResourceManager.GetString("reportPage_3_min_temp", resourceCulture);
			}
		}
		
		public static string reportPage_3_ref {
			get {
				return ResourceManager.GetString("reportPage_3_ref", resourceCulture);
			}
		}
		
		public static string reportPage_3_temp {
			get {
				return ResourceManager.GetString("reportPage_3_temp", resourceCulture);
			}
		}
		
		public static string reportPage_ad_any {
			get {
				return ResourceManager.GetString("reportPage_ad_any", resourceCulture);
			}
		}
		
		public static string reportPage_Contents {
			get {
				return ResourceManager.GetString("reportPage_Contents", resourceCulture);
			}
		}
		
		public static string reportPage_customInfo {
			get {
				return ResourceManager.GetString("reportPage_customInfo", resourceCulture);
			}
		}
		
		public static string reportPage_description {
			get {
				return ResourceManager.GetString("reportPage_description", resourceCulture);
			}
		}
		
		public static string reportPage_gen_info {
			get {
				return ResourceManager.GetString("reportPage_gen_info", resourceCulture);
			}
		}
		
		public static string reportPage_Instrument {
			get {
				return ResourceManager.GetString("reportPage_Instrument", resourceCulture);
			}
		}
		
		public static string reportPage_irImage {
			get {
				return ResourceManager.GetString("reportPage_irImage", resourceCulture);
			}
		}
		
		public static string reportPage_irImageCurstAdany {
			get {
				return ResourceManager.GetString("reportPage_irImageCurstAdany", resourceCulture);
			}
		}
		
		public static string reportPage_irImageDotAdany {
			get {
				return ResourceManager.GetString("reportPage_irImageDotAdany", resourceCulture);
			}
		}
		
		public static string reportPage_irImageRectAdany {
			get {
				return ResourceManager.GetString("reportPage_irImageRectAdany", resourceCulture);
			}
		}
		
		public static string reportPage_isdelLogo {
			get {
				return ResourceManager.GetString("reportPage_isdelLogo", resourceCulture);
			}
		}
		
		public static string reportPage_manufacturer {
			get {
				return ResourceManager.GetString("reportPage_manufacturer", resourceCulture);
			}
		}
		
		public static string reportPage_model {
			get {
				return ResourceManager.GetString("reportPage_model", resourceCulture);
			}
		}
		
		public static string reportPage_sNumber {
			get {
				return ResourceManager.GetString("reportPage_sNumber", resourceCulture);
			}
		}
		
		public static string reportPage_viImage {
			get {
				return ResourceManager.GetString("reportPage_viImage", resourceCulture);
			}
		}
		
		public static string reprotPage_3_AVE_temp {
			get {
				return ResourceManager.GetString("reprotPage_3_AVE_temp", resourceCulture);
			}
		}
		
		public static string reprotPage_3_max_temp {
			get {
				return ResourceManager.GetString("reprotPage_3_max_temp", resourceCulture);
			}
		}
		
		public static string set_Celsius {
			get {
				return ResourceManager.GetString("set_Celsius", resourceCulture);
			}
		}
		
		public static string set_CoolBlue {
			get {
				return ResourceManager.GetString("set_CoolBlue", resourceCulture);
			}
		}
		
		public static string set_CoolGreen {
			get {
				return ResourceManager.GetString("set_CoolGreen", resourceCulture);
			}
		}
		
		public static string set_DarkGreen {
			get {
				return ResourceManager.GetString("set_DarkGreen", resourceCulture);
			}
		}
		
		public static string set_Fahrenheit {
			get {
				return ResourceManager.GetString("set_Fahrenheit", resourceCulture);
			}
		}
		
		public static string set_ft {
			get {
				return ResourceManager.GetString("set_ft", resourceCulture);
			}
		}
		
		public static string set_Kelvin {
			get {
				return ResourceManager.GetString("set_Kelvin", resourceCulture);
			}
		}
		
		public static string set_m {
			get {
				return ResourceManager.GetString("set_m", resourceCulture);
			}
		}
		
		public static string SortControl_cButtonEx_3 {
			get {
				return ResourceManager.GetString("SortControl_cButtonEx_3", resourceCulture);
			}
		}
		
		public static string SortControl_cButtonEx_one {
			get {
				return ResourceManager.GetString("SortControl_cButtonEx_one", resourceCulture);
			}
		}
		
		public static string SortControl_cButtonEx_two {
			get {
				return ResourceManager.GetString("SortControl_cButtonEx_two", resourceCulture);
			}
		}
		
		public static string spanish {
			get {
				return ResourceManager.GetString("spanish", resourceCulture);
			}
		}
	}
}
