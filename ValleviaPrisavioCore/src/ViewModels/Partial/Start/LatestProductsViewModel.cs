/*
 * Builds the start screen's recently used products, books and notebooks sorted together by last
 * use. When that list is empty and in-app purchases are enabled, it shows demo books instead. Fill
 * collects book view models, with their usage data, from the books service and notebook view
 * models from the notebook service, then replaces the whole LatestUsedProducts collection in one
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Data;
using Vallevia.Prisavio.Core.Services.Interfaces;

using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start
{
	public class LatestProductsViewModel : StartChildViewModel
	{
		private readonly IBooksService _booksService;
		private readonly INoteBookService _noteBookService;
		private readonly IProductService _productService;
		private readonly ISessionService _sessionService;
		private readonly ISettings _settings;
		private readonly IDemoBookService _demoBookService;

		public LatestProductsViewModel
		(
			IBooksService booksService, 
			INoteBookService noteBookService, 
			IProductService productService,
			ISessionService sessionService,
			ISettings settings, 
			IDemoBookService demoBookService)
		{
			_booksService = booksService;
			_noteBookService = noteBookService;
			_productService = productService;
			_sessionService = sessionService;
			_settings = settings;
			_demoBookService = demoBookService;

			LatestUsedProducts = new SmartCollection<ProductViewModel>();
		}

		public SmartCollection<ProductViewModel> LatestUsedProducts { get; set; }

		public void Clear()
		{
			LatestUsedProducts.Clear();
		}

		public async Task Fill()
		{
			var unorderedProducts = new List<ProductViewModel>();

			// Each latest-used entry carries both the book and its usage, and the usage is passed
			// on so the view model can expose LastUsage for the sort below.
			var books = (await _booksService.GetLatestUsedProducts()).Select(x => _productService.CreateBookProductViewModel(x.Book, x.BookUsage)).ToList();
			unorderedProducts.AddRange(books);

			var notebooks = (await _noteBookService.GetNoteBooks()).Select(_productService.CreateNotebookProductViewModel).ToList();
			unorderedProducts.AddRange(notebooks);

			// The sort is lazy and runs when ReplaceAll enumerates it. Newest comes first, so
			// usages of 5 and 3 come out in the order 5, 3. OrderByDescending is stable, so on
			// equal LastUsage a book stays ahead of a notebook.
			var ordered = unorderedProducts.OrderByDescending(x => x.LastUsage);

			LatestUsedProducts.ReplaceAll(ordered);

			// The fallback is checked after the real products are in place; with IAP disabled an
			// empty list stays empty.
			if (!LatestUsedProducts.Any() && _settings.IAPEnabled)
			{
				var demoproducts = (await _demoBookService.GetDemoBooks()).Select(x => _productService.CreateBookProductViewModel(x, null)).ToList();
				LatestUsedProducts.ReplaceAll(demoproducts);
			}

			IsLoading = false;
		}
	}
}
