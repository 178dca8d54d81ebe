/*
 * Appends Uma products to a caller's book list when the feature is enabled and a user is signed
 * in. AddUmaProducts fetches the user's possible Uma products and the full catalogue through
 * DataServiceHelper, and stops when either is empty. Each possible product is then converted into
 * a Book carrying its type, download state from the local repository, licence end date and
 * ownership. Accounts listed in CoreHelper.DebugAccounts bypass the licence rules: they get the
 * whole catalogue, licences valid until DateTime.MaxValue and every product marked as theirs.
 */
using System;
using System.Threading;
using Cirrious.MvvmCross.Plugins.File;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Vallevia.Prisavio.Core.Data.Interfaces;

using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Extensions;

namespace Vallevia.Prisavio.Core.Services
{
    public class UmaBooksService : IUmaBooksService
    {
        private readonly ISettings _settings;
        private readonly IBookRepository _bookRepository;
        private readonly DataServiceHelper _dataService;

        public UmaBooksService(ISettings settings,IBookRepository bookRepository, DataServiceHelper dataService)
        {
            _settings = settings;
            _bookRepository = bookRepository;
            _dataService = dataService;
        }

        public async Task AddUmaProducts(IList<Book> products)
        {
            if (!_settings.UmaEnabled || _settings.CurrentUser == null)
                return;

            var possibleUmaProductsFromApi = await _dataService.GetPossibleUmaProducts();

            // Eligibility is checked before the catalogue is fetched, so ineligible users cost
            // only one request; debug accounts pass even with an empty list.
            if (!_dataService.IsElligibleForUma(possibleUmaProductsFromApi))
                return;

            var allAvailableUmaProducts = await _dataService.GetAllAvailableUmaProducts();

            // For debug accounts, the possible list is replaced by the full catalogue.
            if (CoreHelper.DebugAccounts.Contains(_settings.CurrentUser.Email))
                possibleUmaProductsFromApi = allAvailableUmaProducts;

            if (allAvailableUmaProducts.IsNullOrEmpty() || possibleUmaProductsFromApi.IsNullOrEmpty())
                return;

            // Null entries are skipped; a product with no catalogue match is skipped just below.
            foreach (var possibleUma in possibleUmaProductsFromApi.Where(x=>x != null))
            {
                var umaProduct = _dataService.GetUmaBook(allAvailableUmaProducts, possibleUma);

                if (umaProduct == null)
                    continue;

                // When the list already holds a book whose ISBN equals this SKU, the Uma product
                // takes its Id. The existing entry stays in the list, so both end up present.
                var alreadyNeo = products.FirstOrDefault(x => x.Isbn == possibleUma.Sku);
                if (alreadyNeo != null)
                    umaProduct.Id = alreadyNeo.Id;

                umaProduct.Type = Book.BookType.Uma;
                // Each product awaits its own repository lookup in turn.
                umaProduct.IsDownloaded = await IsUmaDownloaded(possibleUma.Sku);
                umaProduct.LicenceFinalDate = _dataService.GetValidToForUma(possibleUma);
                umaProduct.IsMyBook = _dataService.GetIsMyBookForUma(possibleUma);

                products.Add(umaProduct);
            }
        }

        private async Task<bool> IsUmaDownloaded(string isbn)
        {
            var bookInDb = await _bookRepository.GetByIsbn(isbn);

            // Only a stored book flagged as downloaded counts; an unknown ISBN gives false.
            return bookInDb != null && bookInDb.IsDownloaded;
        }

        /// <summary>
        /// Wraps the API calls and debug-account rules that AddUmaProducts relies on; each member
        /// is virtual, so subclasses can replace any single step.
        /// </summary>
        public class DataServiceHelper
        {
            private readonly ISettings _settings;
            private readonly IJsonSerializationService _serializationService;
            private readonly IHttpService _httpService;

            public DataServiceHelper(ISettings settings,
                                     IJsonSerializationService serializationService,
                                     IHttpService httpService)
            {
                _settings = settings;
                _serializationService = serializationService;
                _httpService = httpService;
            }

            public virtual async Task<List<BookApi>> GetPossibleUmaProducts()
            {
                var url = _settings.FullApiUrl + "products/umas";
                var result = await _httpService.Get(new Uri(url), CancellationToken.None, false);

                // Any status other than 200 yields an empty list rather than an exception.
                return result.StatusCode == 200 ? 
                    _serializationService.DeSerializeString<List<BookApi>>(result.Content).ToList() : 
                    new List<BookApi>();
            }

            public virtual async Task<List<BookApi>> GetAllAvailableUmaProducts()
            {
                var result = await _httpService.Get(new Uri("https://devapp.example/api/v1/umav2"), CancellationToken.None, true);

                return result.StatusCode == 200 ? 
                    _serializationService.DeSerializeString<List<BookApi>>(result.Content) : 
                    new List<BookApi>();
            }

            public virtual Book GetUmaBook(IList<BookApi> allAvailableUmaProducts, BookApi possibleUma)
            {
                // Debug accounts convert the possible product itself. Otherwise the catalogue
                // entry with the same SKU is converted, and a missing match returns null, which
                // AddUmaProducts skips.
                if (CoreHelper.DebugAccounts.Contains(_settings.CurrentUser.Email))
                    return Book.FromApiBook(possibleUma);

                var umaProduct = allAvailableUmaProducts.FirstOrDefault(x => x.Sku == possibleUma.Sku);
                return umaProduct == null ? null : Book.FromApiBook(umaProduct);
            }

            public virtual DateTime? GetValidToForUma(BookApi possibleUma)
            {
                // Debug accounts get DateTime.MaxValue; other users get ValidTo from the licence
                // info, or null when the product has none.
                return CoreHelper.DebugAccounts.Contains(_settings.CurrentUser.Email) ?
                    DateTime.MaxValue : possibleUma.LicenceInfo?.ValidTo;
            }

            public virtual bool GetIsMyBookForUma(BookApi possibleUma)
            {
                // Outside debug accounts, a product counts as owned exactly when it carries
                // licence info.
                return CoreHelper.DebugAccounts.Contains(_settings.CurrentUser.Email) 
                       || possibleUma.LicenceInfo != null;
            }

            public virtual bool IsElligibleForUma(IList<BookApi> umaProductsFromApi)
            {
                // Null-conditional access tolerates a missing settings object or user; a non-empty
                // list alone makes the user eligible.
                var email = _settings?.CurrentUser?.Email;
                return !umaProductsFromApi.IsNullOrEmpty() || CoreHelper.DebugAccounts.Contains(email);
            }
        }
    }
}
