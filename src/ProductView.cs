/*
 * Describes a product for sale with barcode, names, price, stock quantity, tax data, unit data and
 * tags, plus discount values kept only in memory. TagVM is one tag tied to a product id and
 * barcode.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class ProductView
    {
        public int Id { get; set; }
        public string? Barcode { get; set; }
        public string? CategoryName { get; set; }
        public decimal? RoyalityPtsPercentage { get; set; } = null!;
        public string? ProductName { get; set; }
        public string? ProductName2 { get; set; }
        public string? Sku { get; set; }
        public bool HasImage { get; set; }
        public decimal Price { get; set; }
        public string? ImagePath { get; set; }
        public decimal Quantity { get; set; }
        public decimal Tax { get; set; }
        public byte? TaxId { get; set; }
        public int CategoryId { get; set; }
        public bool IsTaxInclusive { get; set; }
        public bool IsBarcodeTaxInclusive { get; set; }
        public byte BarcodeTypeId { get; set; }
        public bool PrintWeight { get; set; }
        public decimal UnitRatio { get; set; }
        public byte UnitTypeId { get; set; }
        public bool IsDisabled { get; set; }
        public byte ProductTypeId { get; set; }
        public string? ProductTags { get; set; } = null!;

        /// <summary>
        /// NotMapped keeps this out of database mapping, so it lives only on this object and starts
        /// at zero.
        /// </summary>
        [NotMapped]
        public decimal DiscountAmount { get; set; } = 0m;

        /// <summary>
        /// Also unmapped, and true by default, so a new product's discount is flagged as a
        /// percentage until set otherwise.
        /// </summary>
        [NotMapped]
        public bool IsDiscountPrecentage { get; set; } = true;
        /// <summary>
        /// Has no initializer and stays null until assigned, unlike the text form held in
        /// ProductTags.
        /// </summary>
        public List<TagVM> ProductTagsList { get; set ; }
    }
    public class TagVM
    {
        public int Id { get; set; }

        public int ProductId { get; set; }

        public string Barcode { get; set; } = string.Empty;

        public string TagName { get; set; } = string.Empty;
    }

}
