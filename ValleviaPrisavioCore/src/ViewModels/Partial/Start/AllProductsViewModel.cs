/*
 * Loads every book and notebook the user has and exposes them as one flat list for the start
 * screen's all-products view. Fill first asks the books service for three book groups, then the
 * notebook service for notebooks, turns each item into a product view model through the product
 * service, and swaps the result into AllProducts. Clear empties the same list. Both methods raise
 * a change notification because a plain List does not report its own changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Vallevia.Prisavio.Core.Models;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

using Vallevia.Prisavio.Core.Services;
using Vallevia.Prisavio.Core.Services.Interfaces;

using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

namespace Vallevia.Prisavio.Core.ViewModels.Partial.Start
{
	public class AllProductsViewModel : StartChildViewModel
	{
		private readonly IBooksService _bookService;
		private readonly INoteBookService _noteBookService;
		private readonly IProductService _productService;

		public AllProductsViewModel
		(
			IBooksService bookService, 
			INoteBookService noteBookService, 
			IProductService productService)
		{
			_bookService = bookService;
			_noteBookService = noteBookService;
			_productService = productService;
			AllProducts = new List<ProductViewModel>();
		}

		public List<ProductViewModel> AllProducts { get; set; }

		public void Clear()
		{
			AllProducts.Clear();
			RaisePropertyChanged(() => AllProducts);
		}

		public async Task Fill()
		{
			var unorderedProducts = new List<ProductViewModel>();
			
			var myBook = await _bookService.GetMyBooks();
			var workbooks = await _bookService.GetWorkbooks();
			var excludedBooks = await _bookService.GetExcludedBooks();

			// Books keep the order my books, then workbooks, then excluded books, with no sorting
			// or duplicate removal; each is built with no usage data.
			var books = myBook.Concat(workbooks).Concat(excludedBooks).Select(x => _productService.CreateBookProductViewModel(x, null)).ToList();
			unorderedProducts.AddRange(books);

			var notebooks = (await _noteBookService.GetNoteBooks()).Select(_productService.CreateNotebookProductViewModel);
			unorderedProducts.AddRange(notebooks);

			// The existing list instance is refilled rather than replaced, so anything holding
			// AllProducts keeps seeing the current items.
			AllProducts.Clear();
			AllProducts.AddRange( unorderedProducts);

			RaisePropertyChanged(() => AllProducts);
			// IsLoading is only reset when every await above has succeeded; if a service call
			// throws, the method stops before this line.
			IsLoading = false;
		}
	}
}
