/*
 * Declares the loading summary page for a manifest split across two trailers as a ContentPage
 * whose labels and list view are bound by name to the elements of the XAML file named in its
 * attribute. The header labels hold the manifest number and the from and to locations. Each
 * trailer then has its own set of labels, suffixed 1 or 2, for registration, article count,
 * article weight and volume, equipment count and weight, and total weight and volume. The
 * code-behind partial sets their Text once InitializeComponent has run.
 */
namespace AlvoVo.Views {
    
    
    /// <summary>
    /// LoadingSummary2TrailerPage
    /// </summary>
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Views\\LoadingSummary2TrailerPage.xaml")]
    public partial class LoadingSummary2TrailerPage : global::Microsoft.Maui.Controls.ContentPage {
        
        /// <summary>
        /// Shows the manifest number. Like every field below it is private, so only this page's own
        /// partials reach it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label man_No;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label from_Loc;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label to_Loc;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label rego1;
        
        /// <summary>
        /// Fields ending in 1 describe the first distinct trailer found among the loaded articles,
        /// and those ending in 2 describe the second. The code-behind writes matching values to
        /// each pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label articles_count1;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label artWeight1;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label artVolume1;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label equipments_count1;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label equipWeight1;
        
        /// <summary>
        /// Shows equipment weight plus article weight against the first trailer's maximum weight,
        /// in the form Total Weight: 56/900 kg.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label total_Weight1;
        
        /// <summary>
        /// Holds article volume only, because equipment adds no volume to this figure.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label total_volume1;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label rego2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label articles_count2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label artWeight2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label artVolume2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label equipments_count2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label equipWeight2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label total_Weight2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label total_volume2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.Label count;
        
        /// <summary>
        /// Its ItemsSource is set to App._loadingUsers at the end of the page constructor, so its
        /// rows come from that shared collection.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private global::Microsoft.Maui.Controls.ListView UsersListView;
    }
}
