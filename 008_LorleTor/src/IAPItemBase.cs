/*
 * Holds the store data for an in-app purchase item keyed by its id. Subclasses implement
 * UpdateData, while FromGoogleSkuInfo fills the title, description, currency and price from a
 * Google SKU record. The getters return those stored values.
 */
using System;
using UnityEngine;
using Prime31;

public abstract class IAPItemBase
{
    public IAPItemBase(string id)
    {
        Id = id;
    }

    public string Id { get; private set; }
    public string Title { get; private set; }
    public string Description { get; private set; }
    public string PriceFormatted { get; private set; }
    public string CurrencyCode { get; private set; }
    public double PriceAmount { get; private set; }

    public abstract void UpdateData(System.Object obj);

    public void FromGoogleSkuInfo(GoogleSkuInfo prod)
    {
        Title = prod.title;
        PriceFormatted = ConvertFormattedPrice(prod.price, prod.priceCurrencyCode);
        // Micros are millionths of the currency unit, so 1990000 becomes 1.99.
        PriceAmount = (Double)prod.priceAmountMicros / 1000000.0;
        Description = prod.description;
        CurrencyCode = prod.priceCurrencyCode;
    }

    public String GetFormattedPrice()
    {
        return PriceFormatted;
    }

    public Double GetPriceValue()
    {
        return PriceAmount;
    }

    private String ConvertFormattedPrice(String price, String currencyCode)
    {
        String resultPrice = price;

        // For TWD only, the text from the first '$' onward gets an "NT" prefix, so "$30.00"
        // becomes "NT$30.00". Any other currency, or a price without '$', is returned unchanged.
        if (currencyCode == "TWD")
        {
            Int32 numStartPos = price.IndexOf('$');

            if (numStartPos != -1)
            {
                String numStr = price.Substring(numStartPos);
                resultPrice = "NT" + numStr;
            }
        }

        return resultPrice;
    }
}
