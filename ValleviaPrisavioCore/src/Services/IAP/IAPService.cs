/*
 * Maps books to in-app purchase product ids and restores earlier purchases. SetIAPIds downloads a
 * list of sku/iap pairs through the nested DataServiceHelper and asks the IAP service for product
 * information on every listed id. It then writes the matching id, or null, into each given book's
 * IAPId by comparing the book's ISBN with the sku. Restore hands off to the IAP service and turns
 * any exception into an alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Cirrious.CrossCore.Exceptions;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.Services.Interfaces;
using Cirrious.MvvmCross.Plugins.Messenger;
using Vallevia.Prisavio.Core.Data.Interfaces;
using Vallevia.Prisavio.Core.Messages;
using Newtonsoft.Json;

namespace Vallevia.Prisavio.Core.Services.IAP
{
    public class IAPProductItem
    {
        /// <summary>
        /// The JSON sku field is read into Isbn, which SetIAPIds compares with Book.Isbn.
        /// </summary>
        [JsonProperty(PropertyName = "sku")]
        public string Isbn { get; set; }

        [JsonProperty(PropertyName = "iap")]
        public string IAP { get; set; }
    }

    public class PurchasableProductsService: IPurchasableProductsService
    {
        private readonly ISettings _settings;
        private readonly DataServiceHelper _dataServiceHelper;
        private readonly IDialogService _dialogService;
        private readonly IIAPService _iAPService;

        public PurchasableProductsService(
            ISettings settings, IIAPService iAPService, DataServiceHelper dataServiceHelper,
            IDialogService dialogService)
        {
            _settings = settings;
            _iAPService = iAPService;
            _dataServiceHelper = dataServiceHelper;
            _dialogService = dialogService;
        }

        public async Task Restore()
        {
            try
            {
                _settings.PurchasedNotUnlockedProducts = new[] {"derpaaaa "};
                
                await _iAPService.RestoreProducts();
            }
            catch (Exception e)
            {
                // Any exception, including one from RestoreProducts, ends in an alert showing its
                // message instead of propagating to the caller.
                _dialogService.Alert(
                    e.Message,
                    null,
                    "Wiederherstellen fehlgeschlagen",
                    "OK");
            }
        }

        public async Task SetIAPIds(IList<Book> products)
        {
            // With IAP disabled the books are left untouched and keep whatever IAPId they already
            // had.
            if (!_settings.IAPEnabled)
                return;

            var purchasable = await _dataServiceHelper.PurchaseableProducts();

            await _iAPService.GetProductInfos(purchasable.Select(x => x.IAP).ToArray());

            foreach (var book in products)
            {
                // Uses ordinal, case-sensitive string equality; if several entries share an sku
                // the first one wins, and a book with no entry has its IAPId cleared to null.
                var product = purchasable.FirstOrDefault(x => x.Isbn == book.Isbn);

                if (product != null)
                    book.IAPId = product.IAP;
                else
                    book.IAPId = null;
            }
        }


        public class DataServiceHelper
        {
            private readonly IHttpService _httpService;
            private readonly IJsonSerializationService _serializationService;

            public DataServiceHelper(IHttpService httpService, IJsonSerializationService serializationService)
            {
                _httpService = httpService;
                _serializationService = serializationService;
            }
            
            public virtual async Task<IList<IAPProductItem>> PurchaseableProducts()
            {
                var url = "https://store-api.example/api/v1/iap";
                var response = await _httpService.Get(new Uri(url));

                // Any status other than 200 yields an empty list, which makes SetIAPIds request
                // info for no ids and clear every book's IAPId.
                if (response.StatusCode != 200)
                    return new List<IAPProductItem>();

                return _serializationService.DeSerializeString<List<IAPProductItem>>(response.Content)
                    .ToList();
            }
        }
    }
}
