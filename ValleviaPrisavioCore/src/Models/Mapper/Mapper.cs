/*
 * Translates book models into product types, localization keys, product view models and unlock
 * URLs. Product types map to plural and singular resource keys, with "UNKNOWN_PRODUCT_TYPE" as the
 * fallback. A Book is classified by checking its exclusion flag before its BookType. Concrete
 * product view models are built through the MvvmCross IoC container, with the demo and PDF checks
 * run first.
 */
using System;
using Cirrious.CrossCore;
using Vallevia.Prisavio.Core.ViewModels.Partial.Start.Items;

namespace Vallevia.Prisavio.Core.Models.Mapper
{
    public static class Mapper
    {
        /// <summary>
        /// Each listed type maps to a fixed key; any other enum value falls to the default key.
        /// </summary>
        public static string MapProducttypeToPluralLabel(ProductType productType)
        {
            switch (productType)
            {
                case ProductType.Excluded:
                    return "Misc_Excluded_Plural";
                case ProductType.Multibook:
                    return "Misc_Multibooks_Plural";
                case ProductType.Workbook:
                    return "Misc_Workbooks_Plural";
                case ProductType.Notebook:
                    return "Misc_Notebooks_Plural";
                case ProductType.Book:
                    return "Misc_Books_Plural";
                case ProductType.Uma:
                    return "Misc_Uma_Plural";
                case ProductType.ExamCoach:
                    return "Misc_ExamCoach_Plural";
                case ProductType.Demo:
                    return "Misc_Demo_Plural";
                default:
                    return "UNKNOWN_PRODUCT_TYPE";
            }
        }

        /// <summary>
        /// Mirrors the plural mapping key for key with a Singular suffix; e.g. Workbook gives
        /// "Misc_Workbooks_Singular".
        /// </summary>
        public static string MapProducttypeToSingularLabel(ProductType productType)
        {
            switch (productType)
            {
                case ProductType.Excluded:
                    return "Misc_Excluded_Singular";
                case ProductType.Multibook:
                    return "Misc_Multibooks_Singular";
                case ProductType.Workbook:
                    return "Misc_Workbooks_Singular";
                case ProductType.Notebook:
                    return "Misc_Notebooks_Singular";
                case ProductType.Book:
                    return "Misc_Books_Singular";
                case ProductType.Uma:
                    return "Misc_Uma_Singular";
                case ProductType.ExamCoach:
                    return "Misc_ExamCoach_Singular";
                case ProductType.Demo:
                    return "Misc_Demo_Singular";
                default:
                    return "UNKNOWN_PRODUCT_TYPE";
            }
        }

        /// <summary>
        /// Checks run in order and the first match wins, so an excluded book yields Excluded
        /// whatever its BookType.
        /// </summary>
        public static ProductType MapBookToProductType(Book book)
        {
            if (book.IsExcluded)
            {
                return ProductType.Excluded;
            }

            if (book.Type == Book.BookType.Workbook)
            {
                return ProductType.Workbook;
            }

            if (book.Type == Book.BookType.Multibook)
            {
                return ProductType.Multibook;
            }

            if (book.Type == Book.BookType.Uma)
            {
                return ProductType.Uma;
            }

            if (book.Type == Book.BookType.Book)
            {
                return ProductType.Book;
            }

            if (book.Type == Book.BookType.ExamCoach)
            {
                return ProductType.ExamCoach;
            }

            // Demo books are classified as ProductType.Book, so this method never yields
            // ProductType.Demo.
            if (book.Type == Book.BookType.Demo)
            {
                return ProductType.Book;
            }

            // Reached for any BookType value not tested above.
            throw new Exception("Unknown BookType or ProductType");
        }

        /// <summary>
        /// Order matters here. A Demo book gets DemoProductViewModel even if its PDF is activated,
        /// and any other PDF-activated book gets PdfBookProductViewModel regardless of type.
        /// IsExcluded is not consulted, unlike in MapBookToProductType.
        /// </summary>
        public static AbstractBookProductViewModel CreateProductViewModelFromBook(Book book)
        {
            if (book.Type == Book.BookType.Demo)
            {
                return Mvx.IocConstruct<DemoProductViewModel>();
            }

            if (book.PdfIsActivated)
            {
                return Mvx.IocConstruct<PdfBookProductViewModel>();
            }

            if (book.Type == Book.BookType.Workbook)
            {
                return Mvx.IocConstruct<WorkbookProductViewModel>();
            }

            if (book.Type == Book.BookType.Multibook)
            {
                return Mvx.IocConstruct<MultibookProductViewModel>();
            }

            if (book.Type == Book.BookType.Uma)
            {
                return Mvx.IocConstruct<UmaProductViewModel>();
            }

            if (book.Type == Book.BookType.ExamCoach)
            {
                return Mvx.IocConstruct<ExamCoachProductViewModel>();
            }

            // Fallback for BookType.Book and any type not matched above.
            return Mvx.IocConstruct<BookProductViewModel>();
        }

        /// <summary>
        /// Appends "products/" and a per-type segment to fullApiUrl; e.g. Workbook yields
        /// fullApiUrl + "products/interactiveWorkbooks". Types without a branch, such as Demo,
        /// return fullApiUrl + "products/" alone.
        /// </summary>
        public static string GetUnlockUrlForBookType(string fullApiUrl, Book.BookType bookType)
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(fullApiUrl + "products/");
            if (bookType == Book.BookType.Book)
            {
                builder.Append("books");
            }
            else if (bookType == Book.BookType.Multibook)
            {
                // Multibook maps to the "workbooks" segment, while Workbook maps to
                // "interactiveWorkbooks".
                builder.Append("workbooks");
            }
            else if (bookType == Book.BookType.ExamCoach)
            {
                builder.Append("finalExamCoaches");
            }
            else if (bookType == Book.BookType.Workbook)
            {
                builder.Append("interactiveWorkbooks");
            }
            else if(bookType == Book.BookType.Uma)
            {
                // Uma discards the API base and the "products/" prefix and returns a fixed
                // absolute URL instead.
                builder.Clear();
                builder.Append("https://devapp.example/api/v1/umav2");
            }
            

            return builder.ToString();
        }
    }
}
