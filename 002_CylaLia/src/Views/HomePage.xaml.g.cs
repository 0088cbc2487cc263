using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CylaLia.ViewModels;
namespace CylaLia.Views
{
    public partial class HomePage : CylaLia.Views.HomePageXaml
    {
        
        private global::Solmevex.Maps.Map map;

        private global::Xamarin.Forms.Image btnLocate;

        private global::Xamarin.Forms.Image btnScan;

        private global::Xamarin.Forms.Image btnCustomerService;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private void InitializeComponent()
        {
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType()) != null) {
                __InitComponentRuntime ();
                return;
            }
            var _0 = App.ScreenWidth;
            var _1 = App.ScreenHeight;
            var __map = new global::Solmevex.Maps.Map ();
            var __btnLocate = new global::Xamarin.Forms.Image ();
            var __btnScan = new global::Xamarin.Forms.Image ();
            var __btnCustomerService = new global::Xamarin.Forms.Image ();
            var userhomepage = this;
            var _absolutelayout = new global::Xamarin.Forms.AbsoluteLayout ();
            global::Xamarin.Forms.Internals.NameScope.SetNameScope (userhomepage, new global::Xamarin.Forms.Internals.NameScope ());
            global::Xamarin.Forms.Internals.NameScope.SetNameScope (_absolutelayout, global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage));
            global::Xamarin.Forms.Internals.NameScope.SetNameScope (__map, global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage));
            global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage).RegisterName ("map", __map);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope (__btnLocate, global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage));
            global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage).RegisterName ("btnLocate", __btnLocate);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope (__btnScan, global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage));
            global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage).RegisterName ("btnScan", __btnScan);
            global::Xamarin.Forms.Internals.NameScope.SetNameScope (__btnCustomerService, global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage));
            global::Xamarin.Forms.Internals.NameScope.GetNameScope (userhomepage).RegisterName ("btnCustomerService", __btnCustomerService);
            this.map = __map;
            this.btnLocate = __btnLocate;
            this.btnScan = __btnScan;
            this.btnCustomerService = __btnCustomerService;
            userhomepage.SetValue (global::Xamarin.Forms.Page.TitleProperty, "HomePage");
            _absolutelayout.SetValue (global::Xamarin.Forms.Layout.PaddingProperty, new global::Xamarin.Forms.Thickness (0, 0, 0, 0));
            __map.Loaded += new global::System.EventHandler<global::System.EventArgs> (userhomepage.MapLoaded);
            __map.SetValue (global::Solmevex.Maps.Map.ShowUserLocationProperty, true);
            __map.SetValue (global::Solmevex.Maps.Map.ShowScaleBarProperty, true);
            __map.SetValue (global::Solmevex.Maps.Map.ShowZoomControlProperty, false);
            __map.SetValue (global::Solmevex.Maps.Map.ZoomLevelProperty, 19f);
            __map.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, _0);
            __map.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, _1);
            _absolutelayout.Children.Add (__map);
            __btnLocate.SetValue (global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter ().ConvertFromInvariantString ("location.png"));
            __btnLocate.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.PositionProportional);
            __btnLocate.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle (0, 1, -1, -1));
            _absolutelayout.Children.Add (__btnLocate);
            __btnScan.SetValue (global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter ().ConvertFromInvariantString ("scan.png"));
            __btnScan.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (0, 0, 0, 5));
            __btnScan.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.PositionProportional);
            __btnScan.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle (0.5, 1, -1, -1));
            _absolutelayout.Children.Add (__btnScan);
            __btnCustomerService.SetValue (global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter ().ConvertFromInvariantString ("support.png"));
            __btnCustomerService.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.PositionProportional);
            __btnCustomerService.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle (1, 1, -1, -1));
            _absolutelayout.Children.Add (__btnCustomerService);
            userhomepage.SetValue (global::Xamarin.Forms.ContentPage.ContentProperty, _absolutelayout);
        }

        private void __InitComponentRuntime ()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml (this, typeof(global::CylaLia.Views.HomePage));
            map = this.FindByName<global::Solmevex.Maps.Map> ("map");
            btnLocate = this.FindByName<global::Xamarin.Forms.Image> ("btnLocate");
            btnScan = this.FindByName<global::Xamarin.Forms.Image> ("btnScan");
            btnCustomerService = this.FindByName<global::Xamarin.Forms.Image> ("btnCustomerService");
        }
    }
    public abstract class HomePageXaml : ModelBoundContentPage<HomeViewModel>
    {
    }
}
