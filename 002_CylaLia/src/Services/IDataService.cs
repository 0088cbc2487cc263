using CylaLia.Models;
using System.Threading.Tasks;

namespace CylaLia.Services
{
    public interface IDataService
    {
        /// <summary>
        /// The saved account, or null when nobody is signed in.
        /// </summary>
        Task<Account> GetAccount();

        Task SaveAccountAsync(Account account);

        Task RemoveAccount();
    }
}
