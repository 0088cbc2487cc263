/*
 * Holds fixed text for an about screen: the app name, version and company, plus an ordered list of
 * label and value rows. Every value is assigned once in the constructor, and nothing in these
 * classes changes them afterwards.
 */
using CylaLia.Views;
using System.Collections.Generic;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public List<AboutViewItem> Items { get; set; }

        public AboutViewModel()
            : base(null)
        {
            Title = "关于我们";
            AppName = "快电";
            AppVersion = "v1.0.0.0";
            CompanyName = "示例科技有限责任公司";
            // Rows keep this order. Only the final row has IsLast set, so a row template can tell
            // the last entry apart from the others.
            this.Items = new List<AboutViewItem>
            {
                new AboutViewItem()
                {
                    Title = "快电公众号",
                    Data = "快电中国"
                },
                new AboutViewItem()
                {
                    Title = "联系电话",
                    Data = "12345678"
                },
                new AboutViewItem()
                {
                    Title = "电子邮箱",
                    Data = "contact@company.example"
                },
                new AboutViewItem()
                {
                    Title = "政府及公共事务",
                    Data = "public@company.example"
                },
                new AboutViewItem()
                {
                    Title = "官方网站",
                    Data = "https://www.company.example/",
                    IsLast = true
                }
            };
        }

        public string AppName { get; set; }

        public string AppVersion { get; set; }

        public string CompanyName { get; set; }
    }

    /// <summary>
    /// One row of the about list. The inherited Title is the row's label and Data is the value that
    /// goes with it.
    /// </summary>
    public class AboutViewItem : BaseViewModel
    {
        public AboutViewItem()
            : base(null)
        {
        }

        public string Data { get; set; }

        public bool IsLast { get; set; }
    }
    
}
