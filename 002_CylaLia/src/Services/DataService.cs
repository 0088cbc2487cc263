using CylaLia.Models;
using CylaLia.Services;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Dependency(typeof(DataService))]
namespace CylaLia.Services
{
    /// <summary>
    /// Keeps the signed-in account as JSON in the app's local data folder. The work is done at
    /// once, so App can block on GetAccount while it starts.
    /// </summary>
    public class DataService : IDataService
    {
        static string AccountFile
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "account.json"); }
        }

        public Task<Account> GetAccount()
        {
            var file = AccountFile;
            return Task.FromResult(File.Exists(file) ? JsonConvert.DeserializeObject<Account>(File.ReadAllText(file)) : null);
        }

        public Task SaveAccountAsync(Account account)
        {
            File.WriteAllText(AccountFile, JsonConvert.SerializeObject(account));
            return Task.CompletedTask;
        }

        public Task RemoveAccount()
        {
            File.Delete(AccountFile);
            return Task.CompletedTask;
        }
    }
}
