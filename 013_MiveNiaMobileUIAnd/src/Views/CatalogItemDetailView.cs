/*
 * Shows a catalog line item as six captioned values and ten date and quantity slots for previous
 * orders. CreateViewInstances creates every element, but only on tablets are they added to this
 * view, under two bold titles; elsewhere the view has no children. SetInformation copies an item's
 * values into the elements, and SetOrderDateAndQty maps each previous order to a slot by its
 * 1-based position. The date 1900-01-01 is treated as no date.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
   public class CatalogItemDetailView : LinearLayout
   {
      private View _divider;
      private DetailViewElement _dveSellingUofM;
      private DetailViewElement _dvePricePerUofM;
      private DetailViewElement _dveDefaultPar;
      private DetailViewElement _dveLastOrderDate;
      private DetailViewElement _dveUsageFourWeeks;
      private DetailViewElement _dveUsagePriorFourWeeks;

      private TextView _lblPropertiesTitle;
      private TextView _lblPrevOrderQuantitiesTitle;
      private LinearLayout _llProperties;
      private LinearLayout _llPrevOrderQuantities;

      private List<DetailViewElement> _viewDateQtyPairHolder = new List<DetailViewElement>();

      public CatalogItemDetailView(Context context) : base(context)
      {
         CreateViewInstances();
         this.Orientation = Orientation.Vertical;

         // On tablets the height is fixed at 400 dp.
         if(AndroidUtils.IsTablet(this.Context)) {
            this.LayoutParameters = LayoutParamsFactory.New(true, false);
            this.LayoutParameters.Height = AndroidUtils.dp_to_px(context, 400);
         }
      }

      public void CreateViewInstances()
      {
         this._divider = new View(Context);
         this._divider.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 2);
         this._divider.SetBackgroundColor(Color.Black);

         _dveSellingUofM = this.CreateDetailElement(CatalogLineItem.Cols.Selling_UOfM.Caption);
         _dvePricePerUofM = this.CreateDetailElement(CatalogLineItem.Cols.Price_Per_UOfM.Caption);
         _dveDefaultPar = this.CreateDetailElement(CatalogLineItem.Cols.Par_Qty.Caption);
         _dveLastOrderDate = this.CreateDetailElement(ResourceStrings.LastOrderDate);
         _dveUsageFourWeeks = this.CreateDetailElement(CatalogLineItem.Cols.Usage_Four_Weeks.Caption);
         _dveUsagePriorFourWeeks = this.CreateDetailElement(CatalogLineItem.Cols.Usage_Prior_Four_Weeks.Caption);

         // Creates exactly ten slots, indexes 0 to 9, matching positions 1 to 10 in
         // SetOrderDateAndQty.
         foreach (var i in new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 })
         {
            _viewDateQtyPairHolder.Add(new DetailViewElement(this.Context));
         }

         if (AndroidUtils.IsTablet(this.Context)) {
            this._lblPropertiesTitle = new TextView(Context) { Text = ResourceStrings.Properties, Gravity = GravityFlags.Center, TextSize = 16 };
            this._lblPropertiesTitle.SetTextColor(Color.Black);
            this._lblPropertiesTitle.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
            this._lblPropertiesTitle.LayoutParameters = LayoutParamsFactory.New(true, false);
            this._lblPropertiesTitle.SetPadding(5, 5, 5, 5);

            this._lblPrevOrderQuantitiesTitle = new TextView(Context) { Text = ResourceStrings.LastTenOrders, Gravity = GravityFlags.Center, TextSize = 16 };
            this._lblPrevOrderQuantitiesTitle.SetTextColor(Color.Black);
            this._lblPrevOrderQuantitiesTitle.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
            this._lblPrevOrderQuantitiesTitle.LayoutParameters = LayoutParamsFactory.New(true, false);
            this._lblPrevOrderQuantitiesTitle.SetPadding(5, 5, 5, 5);

            // LinearLayout is horizontal by default, so the six elements, each weighted 1, split
            // the row in sixths, and the ten order slots below split theirs in tenths.
            this._llProperties = new LinearLayout(Context);
            this._llProperties.LayoutParameters = LayoutParamsFactory.New(true, false);
            this._llProperties.AddView(this._dveSellingUofM);
            this._llProperties.AddView(this._dvePricePerUofM);
            this._llProperties.AddView(this._dveDefaultPar);
            this._llProperties.AddView(this._dveLastOrderDate);
            this._llProperties.AddView(this._dveUsageFourWeeks);
            this._llProperties.AddView(this._dveUsagePriorFourWeeks);

            this._llPrevOrderQuantities = new LinearLayout(Context);
            this._llPrevOrderQuantities.LayoutParameters = LayoutParamsFactory.New(true, false);
            this._viewDateQtyPairHolder.ForEach(v => this._llPrevOrderQuantities.AddView(v));

            this.AddView(this._divider);
            this.AddView(this._lblPropertiesTitle);
            this.AddView(this._llProperties);
            this.AddView(this._lblPrevOrderQuantitiesTitle);
            this.AddView(this._llPrevOrderQuantities);
         }

      }

      public DetailViewElement CreateDetailElement(String caption)
      {
         return new DetailViewElement(this.Context) { Caption = caption };
      }

      /// <summary>
      /// Numbers use the ##0.## pattern, so 12.5 shows as 12.5, 3 as 3 and 0.456 as 0.46. A last
      /// order date of 1900-01-01 shows as ---. Slots whose position is absent from PrevOrderList
      /// keep their earlier text.
      /// </summary>
      public void SetInformation(CatalogLineItem item)
      {
         this.SellingUofM = item.Vals.Selling_UOfM;
         this.PricePerUofM = item.Vals.Price_Per_UOfM.ToString();
         this.DefaultPar = item.Vals.Par_Qty.ToString("##0.##");
         this.LastOrdDate = item.Vals.Prev_Date_1 == new DateTime(1900, 1, 1) ? "---" : item.Vals.Prev_Date_1.ToShortDateString();
         this.UsageFourWeeks = item.Vals.Usage_Four_Weeks.ToString("##0.##");
         this.UsagePriorFourWeeks = item.Vals.Usage_Prior_Four_Weeks.ToString("##0.##");

         foreach (var h in item.PrevOrderList)
         {
            SetOrderDateAndQty(h.Key, h.Value.Date, h.Value.Qty);
         }
      }

      private String SellingUofM
      {
         set { this._dveSellingUofM.Value = value; }
      }

      private String PricePerUofM
      {
         set { this._dvePricePerUofM.Value = value; }
      }

      private String DefaultPar
      {
         set { this._dveDefaultPar.Value = value; }
      }

      private String LastOrdDate
      {
         set { this._dveLastOrderDate.Value = value; }
      }

      private String UsageFourWeeks
      {
         set { this._dveUsageFourWeeks.Value = value; }
      }

      private String UsagePriorFourWeeks
      {
         set { this._dveUsagePriorFourWeeks.Value = value; }
      }

      /// <summary>
      /// Positions outside 1 to 10 are ignored, and position n fills slot n - 1. The date
      /// 1900-01-01 blanks the slot's caption and value; any other date becomes the caption as a
      /// short date, with the formatted quantity as the value.
      /// </summary>
      private void SetOrderDateAndQty(int position, DateTime date, decimal qty)
      {
         if (position >= 1 && position <= 10)
         {
            if (date == new DateTime(1900, 01, 01, 0, 0, 0))
            {
               _viewDateQtyPairHolder[position - 1].Caption = string.Empty;
               _viewDateQtyPairHolder[position - 1].Value = string.Empty;
            }
            else
            {
               _viewDateQtyPairHolder[position - 1].Caption = date.ToShortDateString();
               _viewDateQtyPairHolder[position - 1].Value = qty.ToString("##0.##");
            }
         }
      }

      /// <summary>
      /// Adds to the previous-orders row, which is created only on tablets.
      /// </summary>
      private void AddDetailViewElementToLayout(DetailViewElement v)
      {
         this._llPrevOrderQuantities.AddView(v);
      }
   }

   /// <summary>
   /// Shows a bold caption over its value, both centred. Zero width with weight 1 lets siblings in
   /// a horizontal LinearLayout share the width equally.
   /// </summary>
   public sealed class DetailViewElement : LinearLayout
   {
      private TextView lblCaption;
      private TextView lblValue;

      public DetailViewElement(Android.Content.Context context) : base(context)
      {
         this.lblCaption = new TextView(Context) { Gravity = GravityFlags.CenterHorizontal };
         this.lblCaption.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
         this.lblCaption.SetTextColor(Color.Black);

         this.lblValue = new TextView(Context) { Gravity = GravityFlags.CenterHorizontal };
         this.lblValue.SetTextColor(Color.Black);

         this.lblCaption.SetPadding(0, 5, 0, 5);
         this.lblValue.SetPadding(0, 5, 0, 5);

         this.Orientation = Orientation.Vertical;
         this.LayoutParameters = new LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1);

         this.AddView(lblCaption, LayoutParamsFactory.New(true, false));
         this.AddView(lblValue, LayoutParamsFactory.New(true, false));
      }

      public String Caption
      {
         get { return this.lblCaption.Text; }
         set { this.lblCaption.Text = value; }
      }

      public String Value
      {
         get { return this.lblValue.Text; }
         set { this.lblValue.Text = value; }
      }
   }
}
