-- The demo database's rows (raw resource democonn, copied to demo.db3 at demo login). The tables
-- come first from democonn_schema.sql; 013's build runs both through sqlite3.
-- Dates are 'YYYY-MM-DD HH:MM:SS', bits 0/1. Keys agree between tables: customers ALDEN001,
-- BRIGHT001, CASCADE01, DELTA001; items HW-1001 .. MR-4001; warehouses MAIN and NORTH; sales reps
-- SR-ANNA and SR-MARK; documents ORD1001, ORD1002, QTE1001, INV1001; prospects 1, 2; CRM contacts
-- 101, 102; opportunities 1, 2; interactions 1 .. 4.

-- Login and the main menu ------------------------------------------------------------------------

-- Demo login connects as demo/password (the demo connection) and reads the Admin group's security.
INSERT INTO SystemUser (User_Name, Password, Display_Name, Email, Security_Group, Locked, Reset_Password_Next_Login, Warehouse, Mobile_Layout) VALUES
 ('demo', 'password', 'Demo User', 'demo@example.com', 'Admin', 0, 0, 'MAIN', 0);

-- The demo mode's current user is 'mivenia' (Utils.GetCurrentUserName), whose extended info is read;
-- online (the server replacement's data) it is 'demo', who drives the same dispatch driver and vehicle.
INSERT INTO SystemUserExtended (User_Name, Warehouse_GP, Sales_Person_ID_GP, Dispatch_Driver, Dispatch_Vehicle) VALUES
 ('mivenia', 'MAIN', 'SR-ANNA', '1', '1'),
 ('demo', NULL, NULL, '1', '1');

INSERT INTO SystemInfo (Row_ID, Site_Name, SystemUser_Exists) VALUES (1, 'Demo', 1);

-- PermissionsController reads every obj of the group's rows; OfflineMappedUtils reads the
-- 'Access Security' row for workflows, edit batches and edit columns. A list (IsArray) holds each
-- enum member by its place: payment methods 1 card, 2 check, 3 cash, 4 PayFabric; transaction types
-- 1 authorization, 2 capture, 3 charge, 4 void, 5 credit, 6 manual.
INSERT INTO SystemSecurity (Row_ID, Security_Group, Plugin_Name, Enabled, Flags, Advanced_Security) VALUES
 (1, 'Admin', 'Access Security', 1, '', '<Security>
  <obj Name="Can_View_Prospects" Type="System.Boolean" Value="true" />
  <obj Name="Can_View_Opportunities" Type="System.Boolean" Value="true" />
  <obj Name="Can_View_Sales_Monitor" Type="System.Boolean" Value="true" />
  <obj Name="Dispatch_Enabled" Type="System.Boolean" Value="true" />
  <obj Name="Dispatch_Only_Mode" Type="System.Boolean" Value="false" />
  <obj Name="Can_View_Interactions" Type="System.Boolean" Value="true" />
  <obj Name="Can_Create_Interactions" Type="System.Boolean" Value="true" />
  <obj Name="Can_Edit_Interactions" Type="System.Boolean" Value="true" />
  <obj Name="Can_View_Customer_YTD" Type="System.Boolean" Value="true" />
  <obj Name="Can_View_Customer_AR" Type="System.Boolean" Value="true" />
  <obj Name="Can_Create_Customers" Type="System.Boolean" Value="true" />
  <obj Name="Can_Edit_Customers" Type="System.Boolean" Value="true" />
  <obj Name="Available_Customer_Columns_For_Edit" Value="Customer_Num; Customer_Name; Customer_Class; Sales_Person_ID; Sales_Territory; Shipping_Method; Payment_Terms; Price_Level; Currency_ID; Tax_Schedule; Trade_Discount; UDF_Text_1; UDF_Text_2" />
  <obj Name="Can_Create_Contacts" Type="System.Boolean" Value="true" />
  <obj Name="Can_Edit_Contacts" Type="System.Boolean" Value="true" />
  <obj Name="Include_CRM_Contacts_In_Contact_Lookup" Type="System.Boolean" Value="true" />
  <obj Name="Available_Customer_Contact_Columns_For_Edit" Value="Address_Code; Contact_Person; Address_Line_1; Address_Line_2; Address_Line_3; City; State; Zip; Country; Email; Phone_1; Phone_2; Phone_3; Warehouse_Code; Sales_Person_ID; Sales_Territory; Tax_Schedule; UDF_Text_1; UDF_Text_2" />
  <obj Name="Available_CRM_Contact_Columns_For_Edit" Value="First_Name; Middle_Name; Last_Name; Address; City; State; Zip; Country; Do_Not_Mail; Email_Address; Do_Not_Email; Phone_1; Do_Not_Call_1; Phone_2; Do_Not_Call_2; Phone_3; Do_Not_Fax" />
  <obj Name="Available_Interaction_Columns_For_Edit" Value="Subject; Notes; Contact_Person; Interaction_Type; Status; Assigned_To; Is_Complete; Starts_On; Duration; Ends_On" />
  <obj Name="Can_Create_Prospects" Type="System.Boolean" Value="true" />
  <obj Name="Can_Edit_Prospects" Type="System.Boolean" Value="true" />
  <obj Name="Can_Convert_Prospects_To_Customers" Type="System.Boolean" Value="true" />
  <obj Name="Can_Create_Opportunities" Type="System.Boolean" Value="true" />
  <obj Name="Can_Edit_Opportunities" Type="System.Boolean" Value="true" />
  <obj Name="Can_Convert_To_Quote" Type="System.Boolean" Value="true" />
  <obj Name="Can_Add_Prospect_Links" Type="System.Boolean" Value="true" />
  <obj Name="Can_Add_Customer_Links" Type="System.Boolean" Value="true" />
  <obj Name="Can_Add_Existing_Contacts_To_Opportunities" Type="System.Boolean" Value="true" />
  <obj Name="Available_Prospect_Columns_For_Edit" Value="Prospect_Number; Prospect_Name; Prospect_Class_ID; Prospect_Source_ID; Sales_Person_ID; Sales_Territory; Website" />
  <obj Name="Available_Opportunity_Columns_For_Edit" Value="Opportunity_Number; Opportunity_Status_ID; Sales_Person_ID; Sales_Territory; Expected_Close_Date; Opportunity_Description; Misc_Charge" />
  <obj Name="Available_Opportunity_Line_Item_Columns_For_Edit" Value="Item_Description; Quantity; UOfM; Unit_Price" />
  <obj Name="Can_Edit_Sales_Documents" Type="System.Boolean" Value="true" />
  <obj Name="Available_Sales_Document_Columns_For_Edit" Value="Sales_Batch; Customer_PO_Num; Doc_Date; Req_Ship_Date; Payment_Terms; Shipping_Method; Sales_Person_ID; Location_Code; Price_Level; Sales_Territory; Tax_Schedule; Ship_To_Contact; Ship_To_Address_1; Ship_To_Address_2; Ship_To_City; Ship_To_State; Ship_To_Zip; Ship_To_Phone; Discount; Trade_Discount_Pct; Misc_Amt; Freight" />
  <obj Name="Available_Line_Item_Columns_For_Edit" Value="Quantity; Unit_Of_Measure; Unit_Price; Extended_Price; Price_Source; Item_Description; Comment; Markdown_Amount; Markdown_Pct; Warehouse_Code; Price_Level" />
  <obj Name="Can_Sign_Sales_Documents" Type="System.Boolean" Value="true" />
  <obj Name="Can_Email_Reports" Type="System.Boolean" Value="true" />
  <obj Name="Can_Add_Fulfillments" Type="System.Boolean" Value="true" />
  <obj Name="Can_Edit_And_Delete_Fulfillments" Type="System.Boolean" Value="true" />
  <obj Name="Available_Payment_Methods_On_Orders"><Values IsArray="yes"><Value Value="1" /><Value Value="2" /><Value Value="3" /><Value Value="4" /></Values></obj>
  <obj Name="Available_Payment_Methods_On_Invoices"><Values IsArray="yes"><Value Value="1" /><Value Value="2" /><Value Value="3" /><Value Value="4" /></Values></obj>
  <obj Name="Available_Transaction_Types_On_Orders"><Values IsArray="yes"><Value Value="1" /><Value Value="2" /><Value Value="3" /><Value Value="4" /><Value Value="5" /><Value Value="6" /></Values></obj>
  <obj Name="Available_Transaction_Types_On_Invoices"><Values IsArray="yes"><Value Value="2" /><Value Value="3" /><Value Value="4" /><Value Value="5" /><Value Value="6" /></Values></obj>
  <obj Name="Can_Add_And_Delete_Tracking_Numbers" Type="System.Boolean" Value="true" />
  <obj Name="Can_View_Price_List" Type="System.Boolean" Value="true" />
  <obj Name="Can_View_Margins" Type="System.Boolean" Value="true" />
  <obj Name="Can_View_Cost" Type="System.Boolean" Value="true" />
  <obj Name="Barcode_Search_Field" Value="xUPC; ItemNumber" />
  <obj Name="Default_Interaction_Type" Value="Phone Call" />
  <obj Name="Available_Order_Entry_Workflows" Value="STDORD ORDER; STDQUOTE QUOTE; STDINV INVOICE; STDRTN RETURN" />
  <obj Name="Available_Order_Edit_Workflows" Value="STDORD ORDER; STDQUOTE QUOTE; STDINV INVOICE; STDRTN RETURN" />
  <obj Name="Available_Batch_IDs_For_Document_Edit" Value="STDORD ORDER: ORDERS; STDQUOTE QUOTE: QUOTES; STDINV INVOICE: INVOICES" />
  <obj Name="Convert_Opportunity_Status" Value="Won" />
  <obj Name="Opportunity_Sales_Doc_ID" Value="STDQUOTE" />
</Security>');

-- PermissionsController reads each setting two levels below the root.
INSERT INTO SystemSetting (Settings_Name, Settings, Changed_On, Changed_By) VALUES
 ('Mobile', '<Settings>
  <Mobile>
    <Allow_Standard_Pricing_While_Offline>true</Allow_Standard_Pricing_While_Offline>
    <Allow_Customer_Special_Pricing_While_Offline>true</Allow_Customer_Special_Pricing_While_Offline>
    <Allow_Group_Pricing_While_Offline>true</Allow_Group_Pricing_While_Offline>
    <Non_Inventory_Item_Prefix>ZZ-</Non_Inventory_Item_Prefix>
    <Request_Timeout_Duration>20</Request_Timeout_Duration>
    <Should_Sync_Sales_Document_Audits>true</Should_Sync_Sales_Document_Audits>
    <Vendor_Item_Searching>true</Vendor_Item_Searching>
    <Appointment_Status_For_Checkin>Checked In</Appointment_Status_For_Checkin>
    <Appointment_Status_For_Checkout>Completed</Appointment_Status_For_Checkout>
  </Mobile>
</Settings>', '2026-11-02 09:00:00', 'demo');

-- PayFabric (online card payments): the gateway's address (the server program serves a stand-in of
-- it under /payfabric/ on its own port) and this device's key.
INSERT INTO SystemSetting (Settings_Name, Settings, Changed_On, Changed_By) VALUES
 ('PayFabric', '<Settings>
  <PayFabric>
    <Transaction_URL>http://127.0.0.1:5501/payfabric/</Transaction_URL>
    <Device_Key>DEMO-DEVICE-01</Device_Key>
    <Device_Password>device-pass</Device_Password>
    <Default_Gateway>EVO</Default_Gateway>
  </PayFabric>
</Settings>', '2026-11-02 09:00:00', 'demo');

INSERT INTO CompanySetup (Row_ID, Currency, Next_Customer_Num, Primary_Customer_Addr_Code, Default_Warehouse, Default_Non_Inventory_Uofm, Company_Name, Contact_Person, Street_Address, City, State, Zip, Country, Phones, Email, Web_Site, Currency_Dec) VALUES
 (1, 'USD', 'CUST0001', 'PRIMARY', 'MAIN', 'Each', 'Demo Wholesale Co.', 'Dana Whitfield', '400 Commerce Way', 'Springfield', 'IL', '62701', 'USA', '217-555-0100', 'office@example.com', 'www.example.com', 2);

INSERT INTO SalesSetup (Row_ID, Default_Location, Qty_Shortage_Option, Extended_Pricing_Enabled, Has_Signature_Capture, UDF_Note_Types, Has_QuickPick_Module, Has_Dispatch_Module, Has_CRM_Module, MultiBin_Enabled, Non_Inventory_Qty_Decimals, Non_Inventory_Currency_Decimals, Functional_Currency, MultiCurrency_Enabled, Has_Prospect_Contact_Links, Has_Opportunity_Contact_Links) VALUES
 (1, 'MAIN', 1, 0, 1, 'General; Follow-up; Complaint', 1, 1, 1, 0, 0, 2, 'USD', 0, 1, 1);

INSERT INTO SalesComment (CommentID, Comment) VALUES
 ('DELIVERY', 'Deliver to the loading dock at the rear of the building.'),
 ('THANKS', 'Thank you for your business!'),
 ('CALLFIRST', 'Please call 30 minutes before delivery.');

-- The card tabs offline (Utils.LoadTabManagerInfo); BO_Type: 1 sales document, 2 sales line,
-- 3 item, 4 customer, 5 customer address, 6 prospect, 7 CRM contact, 8 opportunity, 9 opportunity
-- line; Tab_Type 0 is the UDF tab.
INSERT INTO TabManagerTab (Tab_ID, Name, Description, Sequence, BO_Type, Tab_Type, Security_Group, Can_View, Can_Edit, Supports_Editing, Supports_Offline) VALUES
 (1, 'Document', 'Document properties', 0, 1, 1, 'Admin', 1, 1, 1, 1),
 (2, 'Holds', 'Document holds', 1, 1, 2, 'Admin', 1, 1, 1, 1),
 (3, 'AR', 'Customer receivables', 2, 1, 3, 'Admin', 1, 0, 0, 1),
 (4, 'Audit', 'Document audit trail', 3, 1, 4, 'Admin', 1, 1, 1, 1),
 (5, 'Notes', 'Document notes', 4, 1, 5, 'Admin', 1, 0, 0, 1),
 (6, 'Comments', 'Document comments', 6, 1, 7, 'Admin', 1, 0, 0, 1),
 (7, 'Interactions', 'Document interactions', 8, 1, 8, 'Admin', 1, 1, 1, 1),
 (40, 'Payments', 'Document payments', 5, 1, 6, 'Admin', 1, 1, 1, 1),
 (41, 'Tracking', 'Tracking numbers', 7, 1, 9, 'Admin', 1, 1, 1, 1),
 (42, 'UDFs', 'User-defined fields', 9, 1, 0, 'Admin', 1, 1, 1, 1),
 (8, 'Item', 'Line item', 0, 2, 1, 'Admin', 1, 1, 1, 1),
 (43, 'Fulfillment', 'Lots and serial numbers', 1, 2, 2, 'Admin', 1, 1, 1, 0),
 (9, 'Item', 'Item details', 0, 3, 1, 'Admin', 1, 0, 0, 1),
 (10, 'Warehouses', 'Quantities by warehouse', 1, 3, 2, 'Admin', 1, 0, 0, 1),
 (11, 'Purchases', 'Vendor items', 2, 3, 3, 'Admin', 1, 0, 0, 1),
 (12, 'Sales', 'Recent sales', 3, 3, 4, 'Admin', 1, 0, 0, 1),
 (13, 'Notes', 'Item notes', 5, 3, 6, 'Admin', 1, 0, 0, 1),
 (30, 'Prices', 'Item prices', 4, 3, 7, 'Admin', 1, 0, 0, 1),
 (14, 'Customer', 'Customer details', 0, 4, 1, 'Admin', 1, 1, 1, 1),
 (15, 'CRM', 'CRM notes', 1, 4, 2, 'Admin', 1, 1, 1, 1),
 (16, 'Documents', 'Sales documents', 2, 4, 3, 'Admin', 1, 0, 0, 1),
 (17, 'AR', 'Receivables', 4, 4, 5, 'Admin', 1, 0, 0, 1),
 (18, 'Contacts', 'Addresses and contacts', 6, 4, 7, 'Admin', 1, 1, 1, 1),
 (19, 'Notes', 'Customer notes', 7, 4, 8, 'Admin', 1, 0, 0, 1),
 (20, 'YTD', 'Year to date', 10, 4, 11, 'Admin', 1, 0, 0, 1),
 (21, 'UDFs', 'User-defined fields', 11, 4, 0, 'Admin', 1, 1, 1, 1),
 (22, 'Interactions', 'Customer interactions', 12, 4, 12, 'Admin', 1, 1, 1, 1),
 (23, 'Contact', 'Contact details', 0, 5, 1, 'Admin', 1, 1, 1, 1),
 (24, 'CRM', 'CRM notes', 1, 5, 2, 'Admin', 1, 1, 1, 1),
 (25, 'Prospect', 'Prospect details', 0, 6, 1, 'Admin', 1, 1, 1, 1),
 (26, 'Contacts', 'Prospect contacts', 1, 6, 2, 'Admin', 1, 1, 1, 1),
 (27, 'Interactions', 'Prospect interactions', 3, 6, 3, 'Admin', 1, 1, 1, 1),
 (28, 'Contact', 'CRM contact details', 0, 7, 1, 'Admin', 1, 1, 1, 1),
 (29, 'Interactions', 'CRM contact interactions', 2, 7, 2, 'Admin', 1, 1, 1, 1),
 (50, 'Opportunities', 'Prospect opportunities', 2, 6, 4, 'Admin', 1, 1, 1, 1),
 (51, 'Opportunity', 'Opportunity details', 0, 8, 1, 'Admin', 1, 1, 1, 1),
 (52, 'Contacts', 'Opportunity contacts', 1, 8, 2, 'Admin', 1, 1, 1, 1),
 (53, 'Customers', 'Opportunity customers', 2, 8, 3, 'Admin', 1, 1, 1, 1),
 (54, 'Prospects', 'Opportunity prospects', 3, 8, 4, 'Admin', 1, 1, 1, 1),
 (55, 'Interactions', 'Opportunity interactions', 4, 8, 5, 'Admin', 1, 1, 1, 1),
 (56, 'Item', 'Opportunity line item', 0, 9, 1, 'Admin', 1, 1, 1, 1),
 (57, 'UDFs', 'User-defined fields', 6, 3, 0, 'Admin', 1, 1, 1, 1),
 (58, 'UDFs', 'User-defined fields', 2, 5, 0, 'Admin', 1, 1, 1, 1);

-- The user-defined fields on the UDF tabs, which are also their definitions offline
-- (OfflineUserfieldController): Field_Type names the UserFieldDataType, Label is the caption.
INSERT INTO TabManagerAssignedUDF (UDFTab_ID, Tab_ID, Field_Name, Field_Type, Sequence, Can_View, Can_Edit, BO_Type, Disabled, Label, Read_Only) VALUES
 (1, 21, 'Loyalty_Tier', 'ufString', 0, 1, 1, 4, 0, 'Loyalty tier', 0),
 (2, 21, 'Store_Count', 'ufInteger', 1, 1, 1, 4, 0, 'Store count', 0),
 (3, 21, 'Credit_Review_Date', 'ufDateTime', 2, 1, 1, 4, 0, 'Credit review date', 0),
 (4, 58, 'Preferred_Contact_Time', 'ufString', 0, 1, 1, 5, 0, 'Preferred contact time', 0),
 (5, 58, 'Last_Visit_Date', 'ufDateTime', 1, 1, 1, 5, 0, 'Last visit date', 0),
 (6, 57, 'Shelf_Location', 'ufString', 0, 1, 1, 3, 0, 'Shelf location', 0),
 (7, 57, 'Case_Pack', 'ufInteger', 1, 1, 1, 3, 0, 'Case pack', 0),
 (8, 57, 'Next_Count_Date', 'ufDateTime', 2, 1, 1, 3, 0, 'Next count date', 0),
 (9, 42, 'Delivery_Window', 'ufString', 0, 1, 1, 1, 0, 'Delivery window', 0),
 (10, 42, 'Pallet_Count', 'ufInteger', 1, 1, 1, 1, 0, 'Pallet count', 0),
 (11, 42, 'Requested_Date', 'ufDateTime', 2, 1, 1, 1, 0, 'Requested date', 0);

-- Reference lists ---------------------------------------------------------------------------------

-- Currency_Decimals and SOP_NI_Currency_Decimals hold GP's decimal places plus one (3: two places).
INSERT INTO Currency (Currency_ID, Currency_Index, Currency_Description, Currency_Symbol, Currency_Decimals, Currency_Text, ISO_Currency, SOP_NI_Currency_Decimals) VALUES
 ('USD', 1, 'US Dollar', '$', 3, 'Dollars', 'USD', 3);

INSERT INTO SalesTerritory (Territory, Description) VALUES
 ('NORTH', 'Northern region'),
 ('SOUTH', 'Southern region');

INSERT INTO SalesRep (Sales_Person_ID, Sales_Territory, Sales_Person, Commission_Percent, Email, Inactive, Sales_Person_First_Name, Sales_Person_Last_Name) VALUES
 ('SR-ANNA', 'NORTH', 'Anna Lindqvist', 5, 'anna.lindqvist@example.com', 0, 'Anna', 'Lindqvist'),
 ('SR-MARK', 'SOUTH', 'Mark Osei', 4.5, 'mark.osei@example.com', 0, 'Mark', 'Osei');

INSERT INTO PaymentTerm (Payment_Terms, Due_Num, Discount_Type, Due_Before_Day_Of_The_Month) VALUES
 ('Net 30', 30, 0, 0),
 ('Net 15', 15, 0, 0),
 ('Due on receipt', 0, 0, 0);

INSERT INTO ShippingMethod (Shipping_Method, Shipping_Description, Shipment_Type) VALUES
 ('GROUND', 'Ground freight', 1),
 ('LOCAL DELIVERY', 'Own truck', 1),
 ('PICKUP', 'Customer pickup', 0);

INSERT INTO PriceLevel (Price_Level, Description, Percent_Of_List) VALUES
 ('RETAIL', 'Retail price', 100),
 ('WHOLESALE', 'Wholesale price', 85);

INSERT INTO TaxSchedule (Tax_Schedule, Description, Tax_Percent) VALUES
 ('IL-SALES', 'Illinois sales tax', 6.25),
 ('CO-SALES', 'Colorado sales tax', 2.9),
 ('FL-SALES', 'Florida sales tax', 6),
 ('EXEMPT', 'Tax exempt', 0);

INSERT INTO TaxDetail (Tax_Detail, Tax_Schedule, Description, Tax_Percent, Tax_Agency, Inactive) VALUES
 ('IL-STATE', 'IL-SALES', 'Illinois state sales tax', 6.25, 'Illinois Department of Revenue', 0),
 ('CO-STATE', 'CO-SALES', 'Colorado state sales tax', 2.9, 'Colorado Department of Revenue', 0),
 ('FL-STATE', 'FL-SALES', 'Florida state sales tax', 6, 'Florida Department of Revenue', 0);

INSERT INTO TaxScheduleDetailLink (Tax_Schedule, Tax_Detail) VALUES
 ('IL-SALES', 'IL-STATE'), ('CO-SALES', 'CO-STATE'), ('FL-SALES', 'FL-STATE');

INSERT INTO CustomerClass (Customer_Class, Description, Price_Level, Tax_Schedule, Shipping_Method, Payment_Terms, Sales_Person_ID, Sales_Territory, Currency_ID) VALUES
 ('RETAIL', 'Retail customers', 'RETAIL', 'IL-SALES', 'GROUND', 'Net 30', 'SR-ANNA', 'NORTH', 'USD'),
 ('TRADE', 'Trade customers', 'WHOLESALE', 'IL-SALES', 'LOCAL DELIVERY', 'Net 15', 'SR-MARK', 'SOUTH', 'USD');

INSERT INTO Location (Location, Description, Address_Line_1, City, State, Zip, Country, Phone_1, Tax_Schedule, Warehouse_Name) VALUES
 ('MAIN', 'Main warehouse', '400 Commerce Way', 'Springfield', 'IL', '62701', 'USA', '217-555-0100', 'IL-SALES', 'Main Warehouse'),
 ('NORTH', 'North depot', '18 Lakeshore Drive', 'Rockford', 'IL', '61101', 'USA', '815-555-0140', 'IL-SALES', 'North Depot');

INSERT INTO Bin (Location, Bin) VALUES ('MAIN', 'A-01'), ('MAIN', 'A-02'), ('NORTH', 'N-01');

INSERT INTO CheckBookMaster (Checkbook_ID, Description) VALUES ('OPERATING', 'Operating account');

INSERT INTO SalesHold (Hold_Code, Description, Cant_Transfer, Cant_Post, Cant_Fulfill, Cant_Print, Note, Hold_Note) VALUES
 ('CREDIT', 'Credit check', 1, 1, 0, 0, 0, 'Released by accounts receivable.'),
 ('PRICING', 'Pricing review', 1, 0, 0, 0, 0, 'Manager approves special prices.');

-- Items: units, prices and quantities ------------------------------------------------------------

INSERT INTO UofM (UofM_Schedule, Description, Base_UofM, Conversion_Factor, UofM, Abbreviation) VALUES
 ('EACH', 'Each', 'Each', 1, 'Each', 'EA'),
 ('BOX10', 'Box of 10', 'Each', 1, 'Each', 'EA'),
 ('BOX10', 'Box of 10', 'Each', 10, 'Box', 'BX');

INSERT INTO UofmSchedule (UofM_Schedule, UofM, Seq_Number, Equiv_UOfM, Equiv_Qty, Qty_Base_UofM, Base_UofM) VALUES
 ('EACH', 'Each', 1, 'Each', 1, 1, 'Each'),
 ('BOX10', 'Each', 1, 'Each', 1, 1, 'Each'),
 ('BOX10', 'Box', 2, 'Each', 10, 10, 'Each');

INSERT INTO UofmScheduleDetail (UOfM_Schedule, UOfM, Seq_Number, Equiv_UOfM, Equiv_Qty, Qty_Base_UOfM) VALUES
 ('EACH', 'Each', 1, 'Each', 1, 1),
 ('BOX10', 'Each', 1, 'Each', 1, 1),
 ('BOX10', 'Box', 2, 'Each', 10, 10);

INSERT INTO ItemMaster (Item_Number, Item_Description, Item_Short_Name, Item_Type, Current_Cost, List_Price, Item_Qty_Dec, Item_Curr_Dec, Item_Class_Code, UofM_Schedule, Price_Level, Price_Method, Purchasing_U_of_M, Selling_U_of_M, Item_Note, On_Hand, Allocated, Back_Ordered, Available, Ordered, Standard_Cost, Item_Blocked, Can_Backorder, Sales_Tax_Option, Item_Tracking_Option, Tax_Schedule, Item_ID, Cost, Average_Cost, Inactive, Item_Group, Valuation_Method) VALUES
 ('HW-1001', 'Cordless drill 18V', 'Drill 18V', 'Sales Inventory', 82.00, 129.99, 0, 2, 'TOOLS', 'EACH', 'RETAIL', 1, 'Each', 'Each', 'Comes with two batteries and a charger.', 40, 2, 0, 38, 20, 80.00, 0, 1, 1, 'Serial Numbers', 'IL-SALES', 1, 82.00, 81.50, 0, 'Power tools', 1),
 ('HW-1002', 'Drill bit set, 20 pieces', 'Bit set 20', 'Sales Inventory', 11.20, 24.50, 0, 2, 'TOOLS', 'BOX10', 'RETAIL', 1, 'Box', 'Each', NULL, 250, 5, 0, 245, 0, 11.00, 0, 1, 1, 'None', 'IL-SALES', 2, 11.20, 11.10, 0, 'Accessories', 1),
 ('HW-2001', 'LED work light 40W', 'Work light', 'Sales Inventory', 31.00, 59.95, 0, 2, 'LIGHTING', 'EACH', 'RETAIL', 1, 'Each', 'Each', NULL, 75, 0, 0, 75, 0, 30.00, 0, 1, 1, 'Lot Numbers', 'IL-SALES', 3, 31.00, 30.80, 0, 'Lighting', 1),
 ('OF-3001', 'Ergonomic office chair', 'Office chair', 'Sales Inventory', 190.00, 349.00, 0, 2, 'FURNITURE', 'EACH', 'RETAIL', 1, 'Each', 'Each', 'Adjustable lumbar support, five-year warranty.', 18, 4, 0, 14, 10, 185.00, 0, 1, 1, 'None', 'CO-SALES', 4, 190.00, 188.00, 0, 'Furniture', 1),
 ('OF-3002', 'Standing desk frame', 'Desk frame', 'Sales Inventory', 270.00, 499.00, 0, 2, 'FURNITURE', 'EACH', 'RETAIL', 1, 'Each', 'Each', NULL, 9, 2, 0, 7, 5, 265.00, 0, 1, 1, 'None', 'CO-SALES', 5, 270.00, 268.00, 0, 'Furniture', 1),
 ('MR-4001', 'Marine rope 50 ft', 'Rope 50ft', 'Sales Inventory', 17.50, 34.00, 0, 2, 'MARINE', 'EACH', 'RETAIL', 1, 'Each', 'Each', NULL, 120, 10, 0, 110, 0, 17.00, 0, 1, 1, 'None', 'FL-SALES', 6, 17.50, 17.40, 0, 'Marine', 1);

INSERT INTO UofMByItemMaster (UofM_Schedule, UofM, Item_Number) VALUES
 ('EACH', 'Each', 'HW-1001'), ('BOX10', 'Each', 'HW-1002'), ('BOX10', 'Box', 'HW-1002'), ('EACH', 'Each', 'HW-2001'),
 ('EACH', 'Each', 'OF-3001'), ('EACH', 'Each', 'OF-3002'), ('EACH', 'Each', 'MR-4001');

INSERT INTO InventoryLookup (Item_Number, Description, Warehouse, Qty_Onhand, Qty_Allocated, Qty_Available, Qty_Backordered, Qty_Purchased, Item_Group, Item_Type, List_Price, Current_Cost, Item_Class, Inactive, Short_Description, Item_ID) VALUES
 ('HW-1001', 'Cordless drill 18V', 'MAIN', 32, 2, 30, 0, 20, 'Power tools', 1, 129.99, 82.00, 'TOOLS', 0, 'Drill 18V', 1),
 ('HW-1001', 'Cordless drill 18V', 'NORTH', 8, 0, 8, 0, 0, 'Power tools', 1, 129.99, 82.00, 'TOOLS', 0, 'Drill 18V', 1),
 ('HW-1002', 'Drill bit set, 20 pieces', 'MAIN', 250, 5, 245, 0, 0, 'Accessories', 1, 24.50, 11.20, 'TOOLS', 0, 'Bit set 20', 2),
 ('HW-2001', 'LED work light 40W', 'MAIN', 75, 0, 75, 0, 0, 'Lighting', 1, 59.95, 31.00, 'LIGHTING', 0, 'Work light', 3),
 ('OF-3001', 'Ergonomic office chair', 'MAIN', 18, 4, 14, 0, 10, 'Furniture', 1, 349.00, 190.00, 'FURNITURE', 0, 'Office chair', 4),
 ('OF-3002', 'Standing desk frame', 'MAIN', 9, 2, 7, 0, 5, 'Furniture', 1, 499.00, 270.00, 'FURNITURE', 0, 'Desk frame', 5),
 ('MR-4001', 'Marine rope 50 ft', 'NORTH', 120, 10, 110, 0, 0, 'Marine', 1, 34.00, 17.50, 'MARINE', 0, 'Rope 50ft', 6),
-- Warehouse '' holds each item's totals over all warehouses: the lookup without a location lists these.
 ('HW-1001', 'Cordless drill 18V', '', 40, 2, 38, 0, 20, 'Power tools', 1, 129.99, 82.00, 'TOOLS', 0, 'Drill 18V', 1),
 ('HW-1002', 'Drill bit set, 20 pieces', '', 250, 5, 245, 0, 0, 'Accessories', 1, 24.50, 11.20, 'TOOLS', 0, 'Bit set 20', 2),
 ('HW-2001', 'LED work light 40W', '', 75, 0, 75, 0, 0, 'Lighting', 1, 59.95, 31.00, 'LIGHTING', 0, 'Work light', 3),
 ('OF-3001', 'Ergonomic office chair', '', 18, 4, 14, 0, 10, 'Furniture', 1, 349.00, 190.00, 'FURNITURE', 0, 'Office chair', 4),
 ('OF-3002', 'Standing desk frame', '', 9, 2, 7, 0, 5, 'Furniture', 1, 499.00, 270.00, 'FURNITURE', 0, 'Desk frame', 5),
 ('MR-4001', 'Marine rope 50 ft', '', 120, 10, 110, 0, 0, 'Marine', 1, 34.00, 17.50, 'MARINE', 0, 'Rope 50ft', 6);

INSERT INTO InventoryByLoc (Item_Number, Location, Onhand, Allocated, Backordered, Onorder, Available, Next_Expected_Receipt, Inactive, Item_Description, Item_ID, Primary_Vendor_ID) VALUES
 ('HW-1001', 'MAIN', 32, 2, 0, 20, 30, '2026-12-20 00:00:00', 0, 'Cordless drill 18V', 1, 'TOOLCO'),
 ('HW-1001', 'NORTH', 8, 0, 0, 0, 8, NULL, 0, 'Cordless drill 18V', 1, 'TOOLCO'),
 ('HW-1002', 'MAIN', 250, 5, 0, 0, 245, NULL, 0, 'Drill bit set, 20 pieces', 2, 'TOOLCO'),
 ('HW-2001', 'MAIN', 75, 0, 0, 0, 75, NULL, 0, 'LED work light 40W', 3, 'BRIGHTLUX'),
 ('OF-3001', 'MAIN', 18, 4, 0, 10, 14, '2027-01-08 00:00:00', 0, 'Ergonomic office chair', 4, 'SEATWORKS'),
 ('OF-3002', 'MAIN', 9, 2, 0, 5, 7, '2027-01-08 00:00:00', 0, 'Standing desk frame', 5, 'SEATWORKS'),
 ('MR-4001', 'NORTH', 120, 10, 0, 0, 110, NULL, 0, 'Marine rope 50 ft', 6, 'HARBORLINE');

-- The item card's price levels (price method 1: currency amount).
INSERT INTO GPItemPrice (Item_Number, Currency, Price_Level, UofM, Curr_Cost, Price, Std_Cost, Qty_Base_UofM, From_Qty, To_Qty, UofM_Price, Pricing_Method) VALUES
 ('HW-1001', 'USD', 'RETAIL', 'Each', 82.00, 129.99, 80.00, 1, 1, 999999, 129.99, 1),
 ('HW-1001', 'USD', 'WHOLESALE', 'Each', 82.00, 110.50, 80.00, 1, 1, 999999, 110.50, 1),
 ('HW-1002', 'USD', 'RETAIL', 'Each', 11.20, 24.50, 11.00, 1, 1, 999999, 24.50, 1),
 ('HW-1002', 'USD', 'RETAIL', 'Box', 112.00, 230.00, 110.00, 10, 1, 999999, 230.00, 1),
 ('HW-1002', 'USD', 'WHOLESALE', 'Each', 11.20, 20.80, 11.00, 1, 1, 999999, 20.80, 1),
 ('HW-2001', 'USD', 'RETAIL', 'Each', 31.00, 59.95, 30.00, 1, 1, 999999, 59.95, 1),
 ('OF-3001', 'USD', 'RETAIL', 'Each', 190.00, 349.00, 185.00, 1, 1, 999999, 349.00, 1),
 ('OF-3001', 'USD', 'WHOLESALE', 'Each', 190.00, 296.65, 185.00, 1, 1, 999999, 296.65, 1),
 ('OF-3002', 'USD', 'RETAIL', 'Each', 270.00, 499.00, 265.00, 1, 1, 999999, 499.00, 1),
 ('MR-4001', 'USD', 'RETAIL', 'Each', 17.50, 34.00, 17.00, 1, 1, 999999, 34.00, 1);

INSERT INTO ItemListPrice (Item_Number, Currency_ID, Currency_Index, Decimal_Places, List_Price) VALUES
 ('HW-1001', 'USD', 1, 2, 129.99), ('HW-1002', 'USD', 1, 2, 24.50), ('HW-2001', 'USD', 1, 2, 59.95),
 ('OF-3001', 'USD', 1, 2, 349.00), ('OF-3002', 'USD', 1, 2, 499.00), ('MR-4001', 'USD', 1, 2, 34.00);

INSERT INTO ItemPriceList (Item_Number, Currency_ID, Price_Level, UOfM, To_Qty, From_Qty, UOfM_Price, Qty_Base_UOfM, Rounding_Amount, Round_How, Round_To, UOfM_Sales_Option) VALUES
 ('HW-1001', 'USD', 'RETAIL', 'Each', 999999, 1, 129.99, 1, 0, 0, 0, 1),
 ('HW-1001', 'USD', 'WHOLESALE', 'Each', 999999, 1, 110.50, 1, 0, 0, 0, 1),
 ('HW-1002', 'USD', 'RETAIL', 'Each', 999999, 1, 24.50, 1, 0, 0, 0, 1),
 ('HW-1002', 'USD', 'RETAIL', 'Box', 999999, 1, 230.00, 10, 0, 0, 0, 1),
 ('HW-1002', 'USD', 'WHOLESALE', 'Each', 999999, 1, 20.80, 1, 0, 0, 0, 1),
 ('HW-2001', 'USD', 'RETAIL', 'Each', 999999, 1, 59.95, 1, 0, 0, 0, 1),
 ('OF-3001', 'USD', 'RETAIL', 'Each', 999999, 1, 349.00, 1, 0, 0, 0, 1),
 ('OF-3001', 'USD', 'WHOLESALE', 'Each', 999999, 1, 296.65, 1, 0, 0, 0, 1),
 ('OF-3002', 'USD', 'RETAIL', 'Each', 999999, 1, 499.00, 1, 0, 0, 0, 1),
 ('MR-4001', 'USD', 'RETAIL', 'Each', 999999, 1, 34.00, 1, 0, 0, 0, 1);

-- ItemPrice keys on Customer_Num alone: one special price a customer.
INSERT INTO ItemPrice (Customer_Num, Currency, Price_Description, Start_Date, End_Date, Item_Number, UofM, From_Qty, To_Qty, Price, Qty, Price_Level, PRICESEQ, Discount_Percent) VALUES
 ('CASCADE01', 'USD', 'Contract price', '2026-01-01 00:00:00', '2027-12-31 00:00:00', 'OF-3001', 'Each', 1, 999999, 319.00, 1, 'WHOLESALE', 1, 0);

INSERT INTO ItemUPC (Item_Number, Code) VALUES
 ('HW-1001', '012345678905'), ('HW-1002', '012345678912'), ('HW-2001', '012345678929'),
 ('OF-3001', '012345678936'), ('OF-3002', '012345678943'), ('MR-4001', '012345678950');

INSERT INTO InventorySerialNum (Item_Number, Location, Date_Received, Date_Seq_Number, Serial_Num, Qty_Type, Qty, Source, Qty_Allocated, Receipt_Seq, Bin, Unit_Cost, IsInactive) VALUES
 ('HW-1001', 'MAIN', '2026-10-14 00:00:00', 1, 'DRL18-000101', 'On Hand', 1, 'Receipt', 0, 1, 'A-01', 82.00, 0),
 ('HW-1001', 'MAIN', '2026-10-14 00:00:00', 2, 'DRL18-000102', 'On Hand', 1, 'Receipt', 0, 1, 'A-01', 82.00, 0),
 ('HW-1001', 'MAIN', '2026-10-14 00:00:00', 3, 'DRL18-000103', 'On Hand', 1, 'Receipt', 0, 1, 'A-01', 82.00, 0);

INSERT INTO InventoryLotNum (Item_Number, Location, Lot_Num, Date_Received, Expiration_Date, Seq, Serial_Lot_Rcpt_Seq_Num, Qty_Type, Qty, Qty_Allocated, Qty_Available, Bin, Unit_Cost, Lot_Num_Sold, Date_Seq_Number) VALUES
 ('HW-2001', 'MAIN', 'LOT-2026-09', '2026-09-03 00:00:00', NULL, 1, 1, 'On Hand', 45, 0, 45, 'A-02', 31.00, 0, 1),
 ('HW-2001', 'MAIN', 'LOT-2026-11', '2026-11-05 00:00:00', NULL, 2, 2, 'On Hand', 30, 0, 30, 'A-02', 31.00, 0, 2);

INSERT INTO VendorItem (Item_Number, Vendor_ID, Item_Vendor_Type, Vend_Item_Number, Vend_Item_Desc, Vendor_Name, Min_Order_Qty, Last_Order_Qty, Last_Order_Date, Last_Receipt_Qty, Last_Receipt_Date, Qty_On_Order, Currency_ID, Currency_Index, Last_Receipt_Cost, Planning_Lead_Time, Average_Lead_Time, Purchasing_UOfM) VALUES
 ('HW-1001', 'TOOLCO', 1, 'TC-D18', 'Drill 18V kit', 'Toolco Supply', 10, 20, '2026-11-28 00:00:00', 20, '2026-10-14 00:00:00', 20, 'USD', 1, 82.00, 14, 12, 'Each'),
 ('OF-3001', 'SEATWORKS', 1, 'SW-ERG2', 'Ergo chair mk2', 'Seatworks Ltd.', 5, 10, '2026-12-01 00:00:00', 12, '2026-09-20 00:00:00', 10, 'USD', 1, 190.00, 21, 25, 'Each');

-- Open purchase order lines, the item card's purchases tab (the vendor items' last orders).
INSERT INTO PurchaseLineSearch (PO_Number, Line_Num, PO_Date, PO_Type, Item_Number, Qty_Ordered, Qty_Shipped, UofM, Unit_Cost, Ext_Cost, Req_Date, Status, Vendor_ID, Vendor, Item_ID) VALUES
 ('PO2001', 16384, '2026-11-28 00:00:00', 'Standard', 'HW-1001', 20, 0, 'Each', 82.00, 1640.00, '2026-12-20 00:00:00', 'Released', 'TOOLCO', 'Toolco Supply', 1),
 ('PO2002', 16384, '2026-12-01 00:00:00', 'Standard', 'OF-3001', 10, 0, 'Each', 190.00, 1900.00, '2027-01-08 00:00:00', 'Released', 'SEATWORKS', 'Seatworks Ltd.', 4);

-- Open to all groups (empty Security_Group): offline, the current user's group is empty (Utils.GetSystemUser).
INSERT INTO QuickPickCategory (Category_ID, Category_Name, Parent_Category_ID, Sequence, Created_By, Created_On, Security_Group) VALUES
 (1, 'Tools', 0, 1, 'demo', '2026-10-01 08:00:00', ''),
 (2, 'Office', 0, 2, 'demo', '2026-10-01 08:00:00', '');

INSERT INTO QuickPickItem (Category_Item_ID, Category_ID, Item_Number, Item_Name, Default_Qty, Default_UOfM, UOfM_Schedule, Sequence, Created_By, Created_On, Inactive) VALUES
 (1, 1, 'HW-1001', 'Cordless drill 18V', 1, 'Each', 'EACH', 1, 'demo', '2026-10-01 08:00:00', 0),
 (2, 1, 'HW-1002', 'Drill bit set, 20 pieces', 1, 'Each', 'BOX10', 2, 'demo', '2026-10-01 08:00:00', 0),
 (3, 2, 'OF-3001', 'Ergonomic office chair', 1, 'Each', 'EACH', 1, 'demo', '2026-10-01 08:00:00', 0),
 (4, 2, 'OF-3002', 'Standing desk frame', 1, 'Each', 'EACH', 2, 'demo', '2026-10-01 08:00:00', 0);

INSERT INTO TaxCode (Tax_Code, Description, Taxable, Inactive) VALUES
 ('TAX', 'Taxable goods', 1, 0), ('NON', 'Non-taxable', 0, 0);

-- A customer catalog to order from (sales document entry).
INSERT INTO Catalog (Catalog_ID, Catalog_Name, Customer_Num, Customer_Name, Doc_ID, Description) VALUES
 (1, 'Alden restock', 'ALDEN001', 'Alden Hardware Supply', 'STDORD', 'Tools Alden reorders every month');

INSERT INTO CatalogLineItemDefinition (Catalog_ID, CatalogLineItem_ID, Seq, Item_Number, Par_Qty, Item_Description, Item_Short_Name) VALUES
 (1, 1, 1, 'HW-1001', 4, 'Cordless drill 18V', 'Drill 18V'),
 (1, 2, 2, 'HW-1002', 10, 'Drill bit set, 20 pieces', 'Bit set 20');

INSERT INTO CatalogLineItem (CatalogLineItem_ID, Catalog_ID, Customer_Num, Doc_ID, Item_Number, Item_Short_Description, Item_Description, Selling_UOfM, Price_Per_UOfM, Par_Qty, Usage_Four_Weeks, Usage_Prior_Four_Weeks, Prev_Qty_1, Prev_Date_1, Item_Group, Seq) VALUES
 (1, 1, 'ALDEN001', 'STDORD', 'HW-1001', 'Drill 18V', 'Cordless drill 18V', 'Each', 129.99, 4, 2, 3, 2, '2026-11-20 00:00:00', 'Power tools', 1),
 (2, 1, 'ALDEN001', 'STDORD', 'HW-1002', 'Bit set 20', 'Drill bit set, 20 pieces', 'Each', 24.50, 10, 5, 6, 5, '2026-11-20 00:00:00', 'Accessories', 2);

-- Customers with their addresses -----------------------------------------------------------------

INSERT INTO Customer (Customer_Num, Customer_Name, Customer_Class, Main_Contact, Main_Address_1, Main_City, Main_State, Main_Zip, Main_Country,
  Primary_Bill_To_Contact, Primary_Bill_To_Address_1, Primary_Bill_To_City, Primary_Bill_To_State, Primary_Bill_To_Zip, Primary_Bill_To_Country,
  Primary_Ship_To_Contact, Primary_Ship_To_Address_1, Primary_Ship_To_City, Primary_Ship_To_State, Primary_Ship_To_Zip, Primary_Ship_To_Country,
  Sales_Person_ID, Sales_Territory, Payment_Terms, Shipping_Method, Price_Level, Inactive, On_Hold, Customer_Note, Currency_ID, Currency_Dec,
  Balance, Customer_Credit_Limit, Tax_Schedule, Ship_Complete, Main_Addr_Code, Primary_Bill_To_Addr_Code, Primary_Ship_To_Addr_Code, Sales_Person, Changed_On, Created_On, Synced, New_Offline, Statement_To_Addr_Code) VALUES
 ('ALDEN001', 'Alden Hardware Supply', 'RETAIL', 'Ruth Alden', '12 Market Street', 'Springfield', 'IL', '62704', 'USA',
  'Ruth Alden', '12 Market Street', 'Springfield', 'IL', '62704', 'USA',
  'Joe Brandt', '90 Industrial Park Rd', 'Springfield', 'IL', '62707', 'USA',
  'SR-ANNA', 'NORTH', 'Net 30', 'GROUND', 'RETAIL', 0, 0, 'Prefers morning deliveries.', 'USD', 2,
  406.39, 5000, 'IL-SALES', 0, 'PRIMARY', 'PRIMARY', 'WAREHOUSE', 'Anna Lindqvist', '2026-11-20 10:15:00', '2024-03-11 09:00:00', 1, 0, 'PRIMARY'),
 ('BRIGHT001', 'Brightwater Cafe', 'RETAIL', 'Lena Brightwater', '7 River Road', 'Portland', 'OR', '97201', 'USA',
  'Lena Brightwater', '7 River Road', 'Portland', 'OR', '97201', 'USA',
  'Lena Brightwater', '7 River Road', 'Portland', 'OR', '97201', 'USA',
  'SR-ANNA', 'NORTH', 'Due on receipt', 'PICKUP', 'RETAIL', 0, 0, NULL, 'USD', 2,
  0, 1500, 'EXEMPT', 0, 'PRIMARY', 'PRIMARY', 'PRIMARY', 'Anna Lindqvist', '2026-11-25 14:00:00', '2025-06-02 11:30:00', 1, 0, 'PRIMARY'),
 ('CASCADE01', 'Cascade Office Interiors', 'TRADE', 'Priya Natarajan', '1550 Larimer Street', 'Denver', 'CO', '80202', 'USA',
  'Accounts Payable', 'PO Box 4410', 'Denver', 'CO', '80217', 'USA',
  'Priya Natarajan', '1550 Larimer Street', 'Denver', 'CO', '80202', 'USA',
  'SR-MARK', 'SOUTH', 'Net 15', 'LOCAL DELIVERY', 'WHOLESALE', 0, 0, 'Contract pricing on office chairs.', 'USD', 2,
  2463.43, 20000, 'CO-SALES', 1, 'PRIMARY', 'BILLING', 'PRIMARY', 'Mark Osei', '2026-12-01 16:40:00', '2023-09-18 10:00:00', 1, 0, 'BILLING'),
 ('DELTA001', 'Delta Marine Services', 'TRADE', 'Carlos Mendez', '300 Harbor Blvd', 'Tampa', 'FL', '33602', 'USA',
  'Carlos Mendez', '300 Harbor Blvd', 'Tampa', 'FL', '33602', 'USA',
  'Carlos Mendez', '300 Harbor Blvd', 'Tampa', 'FL', '33602', 'USA',
  'SR-MARK', 'SOUTH', 'Net 30', 'GROUND', 'WHOLESALE', 0, 1, 'On hold until the October statement is paid.', 'USD', 2,
  360.40, 3000, 'FL-SALES', 0, 'PRIMARY', 'PRIMARY', 'PRIMARY', 'Mark Osei', '2026-12-05 09:20:00', '2025-01-27 13:45:00', 1, 0, 'PRIMARY');

INSERT INTO CustomerAddr (Customer_Num, Address_Code, Sales_Person_ID, Shipping_Method, Tax_Schedule, Contact_Person, Address_Line_1, Address_Line_2, Country, Country_Code, City, State, Zip, Phone_1, Fax, Email, Warehouse_Code, Dont_Email, Dont_Mail, Sales_Territory, Synced, Dont_Fax, Changed_On, Created_On) VALUES
 ('ALDEN001', 'PRIMARY', 'SR-ANNA', 'GROUND', 'IL-SALES', 'Ruth Alden', '12 Market Street', NULL, 'USA', 'US', 'Springfield', 'IL', '62704', '217-555-0142', '217-555-0143', 'ruth@aldenhardware.example.com', 'MAIN', 0, 0, 'NORTH', 1, 0, '2026-11-20 10:15:00', '2024-03-11 09:00:00'),
 ('ALDEN001', 'WAREHOUSE', 'SR-ANNA', 'GROUND', 'IL-SALES', 'Joe Brandt', '90 Industrial Park Rd', 'Dock 3', 'USA', 'US', 'Springfield', 'IL', '62707', '217-555-0199', NULL, 'receiving@aldenhardware.example.com', 'MAIN', 0, 0, 'NORTH', 1, 0, '2026-11-20 10:15:00', '2024-03-11 09:00:00'),
 ('BRIGHT001', 'PRIMARY', 'SR-ANNA', 'PICKUP', 'EXEMPT', 'Lena Brightwater', '7 River Road', NULL, 'USA', 'US', 'Portland', 'OR', '97201', '503-555-0117', NULL, 'lena@brightwater.example.com', 'NORTH', 0, 0, 'NORTH', 1, 0, '2026-11-25 14:00:00', '2025-06-02 11:30:00'),
 ('CASCADE01', 'PRIMARY', 'SR-MARK', 'LOCAL DELIVERY', 'CO-SALES', 'Priya Natarajan', '1550 Larimer Street', 'Suite 400', 'USA', 'US', 'Denver', 'CO', '80202', '303-555-0180', '303-555-0181', 'priya@cascadeoffice.example.com', 'MAIN', 0, 0, 'SOUTH', 1, 0, '2026-12-01 16:40:00', '2023-09-18 10:00:00'),
 ('CASCADE01', 'BILLING', 'SR-MARK', 'LOCAL DELIVERY', 'CO-SALES', 'Accounts Payable', 'PO Box 4410', NULL, 'USA', 'US', 'Denver', 'CO', '80217', '303-555-0185', NULL, 'ap@cascadeoffice.example.com', 'MAIN', 0, 0, 'SOUTH', 1, 0, '2026-12-01 16:40:00', '2023-09-18 10:00:00'),
 ('DELTA001', 'PRIMARY', 'SR-MARK', 'GROUND', 'FL-SALES', 'Carlos Mendez', '300 Harbor Blvd', NULL, 'USA', 'US', 'Tampa', 'FL', '33602', '813-555-0163', NULL, 'carlos@deltamarine.example.com', 'NORTH', 0, 0, 'SOUTH', 1, 0, '2026-12-05 09:20:00', '2025-01-27 13:45:00');

-- The contact lookup lists each customer address with its contact.
INSERT INTO CustomerSearch (Customer_Num, Customer_Name, Customer_Class, Contact_Person, Addr_Code, Addr_Name, Address_1, Address_2, Country, Country_Code, City, State, Zip, Phone_1, Fax, Sales_Person_ID, Sales_Person_Name, Sales_Territory, Payment_Terms, Currency_ID, Price_Level, Inactive, On_Hold, Email, Dont_Email, Dont_Mail, First_Name, Last_Name, Company, Shipping_Method, Tax_Schedule, Warehouse, Synced) VALUES
 ('ALDEN001', 'Alden Hardware Supply', 'RETAIL', 'Ruth Alden', 'PRIMARY', 'Primary', '12 Market Street', NULL, 'USA', 'US', 'Springfield', 'IL', '62704', '217-555-0142', '217-555-0143', 'SR-ANNA', 'Anna Lindqvist', 'NORTH', 'Net 30', 'USD', 'RETAIL', 0, 0, 'ruth@aldenhardware.example.com', 0, 0, 'Ruth', 'Alden', 'Alden Hardware Supply', 'GROUND', 'IL-SALES', 'MAIN', 1),
 ('ALDEN001', 'Alden Hardware Supply', 'RETAIL', 'Joe Brandt', 'WAREHOUSE', 'Warehouse', '90 Industrial Park Rd', 'Dock 3', 'USA', 'US', 'Springfield', 'IL', '62707', '217-555-0199', NULL, 'SR-ANNA', 'Anna Lindqvist', 'NORTH', 'Net 30', 'USD', 'RETAIL', 0, 0, 'receiving@aldenhardware.example.com', 0, 0, 'Joe', 'Brandt', 'Alden Hardware Supply', 'GROUND', 'IL-SALES', 'MAIN', 1),
 ('BRIGHT001', 'Brightwater Cafe', 'RETAIL', 'Lena Brightwater', 'PRIMARY', 'Primary', '7 River Road', NULL, 'USA', 'US', 'Portland', 'OR', '97201', '503-555-0117', NULL, 'SR-ANNA', 'Anna Lindqvist', 'NORTH', 'Due on receipt', 'USD', 'RETAIL', 0, 0, 'lena@brightwater.example.com', 0, 0, 'Lena', 'Brightwater', 'Brightwater Cafe', 'PICKUP', 'EXEMPT', 'NORTH', 1),
 ('CASCADE01', 'Cascade Office Interiors', 'TRADE', 'Priya Natarajan', 'PRIMARY', 'Primary', '1550 Larimer Street', 'Suite 400', 'USA', 'US', 'Denver', 'CO', '80202', '303-555-0180', '303-555-0181', 'SR-MARK', 'Mark Osei', 'SOUTH', 'Net 15', 'USD', 'WHOLESALE', 0, 0, 'priya@cascadeoffice.example.com', 0, 0, 'Priya', 'Natarajan', 'Cascade Office Interiors', 'LOCAL DELIVERY', 'CO-SALES', 'MAIN', 1),
 ('CASCADE01', 'Cascade Office Interiors', 'TRADE', 'Accounts Payable', 'BILLING', 'Billing', 'PO Box 4410', NULL, 'USA', 'US', 'Denver', 'CO', '80217', '303-555-0185', NULL, 'SR-MARK', 'Mark Osei', 'SOUTH', 'Net 15', 'USD', 'WHOLESALE', 0, 0, 'ap@cascadeoffice.example.com', 0, 0, NULL, NULL, 'Cascade Office Interiors', 'LOCAL DELIVERY', 'CO-SALES', 'MAIN', 1),
 ('DELTA001', 'Delta Marine Services', 'TRADE', 'Carlos Mendez', 'PRIMARY', 'Primary', '300 Harbor Blvd', NULL, 'USA', 'US', 'Tampa', 'FL', '33602', '813-555-0163', NULL, 'SR-MARK', 'Mark Osei', 'SOUTH', 'Net 30', 'USD', 'WHOLESALE', 0, 1, 'carlos@deltamarine.example.com', 0, 0, 'Carlos', 'Mendez', 'Delta Marine Services', 'GROUND', 'FL-SALES', 'NORTH', 1);

INSERT INTO CustomerLineItem (CustomerLineItem_ID, Customer_Number, Item_Number, Item_Description, Qty, UofM) VALUES
 (1, 'ALDEN001', 'HW-1001', 'Cordless drill 18V', 2, 'Each'),
 (2, 'ALDEN001', 'HW-1002', 'Drill bit set, 20 pieces', 5, 'Each'),
 (3, 'DELTA001', 'MR-4001', 'Marine rope 50 ft', 10, 'Each');

INSERT INTO CustomerAR (Customer_Num, Seq, Period, Period_Amt, Curr_Dec) VALUES
 ('ALDEN001', 1, 'Current', 406.39, 2), ('ALDEN001', 2, '31 - 60 Days', 0, 2), ('ALDEN001', 3, '61 - 90 Days', 0, 2), ('ALDEN001', 4, 'Over 90 Days', 0, 2),
 ('CASCADE01', 1, 'Current', 1840.00, 2), ('CASCADE01', 2, '31 - 60 Days', 623.43, 2), ('CASCADE01', 3, '61 - 90 Days', 0, 2), ('CASCADE01', 4, 'Over 90 Days', 0, 2),
 ('DELTA001', 1, 'Current', 0, 2), ('DELTA001', 2, '31 - 60 Days', 0, 2), ('DELTA001', 3, '61 - 90 Days', 360.40, 2), ('DELTA001', 4, 'Over 90 Days', 0, 2);

INSERT INTO CustomerARMeasure (Customer_Num, Payment_Terms, On_Hold, Balance, Unapplied_Amount, Customer_Credit_Limit, Last_Pay_Date, Last_Pay_Amt, First_Invoice_Date, Last_Invoice_Date, Last_Invoice_Amt, Last_Stmt_Date, Last_Stmt_Amt, Life_Avg_Days, Year_Avg_Days) VALUES
 ('ALDEN001', 'Net 30', 0, 406.39, 0, 5000, '2026-11-05 00:00:00', 1250.00, '2024-03-15 00:00:00', '2026-11-20 00:00:00', 406.39, '2026-11-30 00:00:00', 406.39, 28, 26),
 ('BRIGHT001', 'Due on receipt', 0, 0, 0, 1500, '2026-11-25 00:00:00', 310.75, '2025-06-02 00:00:00', '2026-11-25 00:00:00', 310.75, '2026-11-30 00:00:00', 0, 1, 1),
 ('CASCADE01', 'Net 15', 0, 2463.43, 0, 20000, '2026-10-28 00:00:00', 4120.00, '2023-09-20 00:00:00', '2026-12-01 00:00:00', 1840.00, '2026-11-30 00:00:00', 2463.43, 19, 21),
 ('DELTA001', 'Net 30', 1, 360.40, 0, 3000, '2026-08-14 00:00:00', 512.00, '2025-02-03 00:00:00', '2026-09-10 00:00:00', 360.40, '2026-11-30 00:00:00', 360.40, 41, 67);

INSERT INTO CustomerYTD (Customer, Year, Sales, Cost, Profit, Margin) VALUES
 ('ALDEN001', 2026, 18240.50, 11030.00, 7210.50, 0.3953),
 ('BRIGHT001', 2026, 2310.75, 1270.90, 1039.85, 0.45),
 ('CASCADE01', 2026, 64500.00, 41925.00, 22575.00, 0.35),
 ('DELTA001', 2026, 5120.00, 2662.40, 2457.60, 0.48);

INSERT INTO CRMNote (Note_ID, Note_Type, Parent_ID, Description, Created_On, Created_By, Changed_On, Changed_By, BOType, Customer_Num, Synced) VALUES
 (1, 'General', 'ALDEN001', 'Spring promotion flyers dropped off; Ruth wants a drill display.', '2026-11-18 11:00:00', 'demo', '2026-11-18 11:00:00', 'demo', 'Customer', 'ALDEN001', 1),
 (2, 'Follow-up', 'CASCADE01', 'Send revised quote for the fourth-floor refit before Friday.', '2026-12-02 15:30:00', 'demo', '2026-12-02 15:30:00', 'demo', 'Customer', 'CASCADE01', 1),
 (3, 'Complaint', 'DELTA001', 'Two coils of rope arrived frayed; replacement sent.', '2026-10-29 09:45:00', 'demo', '2026-10-29 09:45:00', 'demo', 'Customer', 'DELTA001', 1);

-- Sales documents with lines ---------------------------------------------------------------------

INSERT INTO SalesDocType (SOPTYPE, Sales_Doc_Type, Seq, Next_Doc_Num, Workflow_ID, Qty_Options, Allocation_Method, Fulfillment_Method, Can_Post, Payments_Allowed, Dropships_Allowed, Split_Shipments_Allowed, Purchases_Allowed, Inactive, Shown, QBType) VALUES
 (1, 'QUOTE', 1, 'QTE1002', 2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 'Estimate'),
 (2, 'ORDER', 2, 'ORD1003', 1, 0, 1, 1, 0, 1, 1, 1, 1, 0, 1, 'SalesOrder'),
 (3, 'INVOICE', 3, 'INV1002', 3, 0, 1, 1, 1, 1, 0, 0, 0, 0, 1, 'Invoice'),
 (4, 'RETURN', 4, 'RET1001', 4, 0, 0, 0, 1, 1, 0, 0, 0, 0, 1, 'CreditMemo');

INSERT INTO Workflow (Sales_Doc_Type, Sales_Doc_ID, Workflow_ID, Workflow_Name, Workflow_Count, Workflow_Total, Sequence, Use_Manual_Fulfillment, Allocate_By) VALUES
 ('ORDER', 'STDORD', 1, 'STDORD ORDER', 2, 766.79, 1, 0, 1),
 ('QUOTE', 'STDQUOTE', 2, 'STDQUOTE QUOTE', 1, 2463.44, 2, 0, 0),
 ('INVOICE', 'STDINV', 3, 'STDINV INVOICE', 1, 179.85, 3, 0, 1),
 ('RETURN', 'STDRTN', 4, 'STDRTN RETURN', 0, 0, 4, 0, 0);

INSERT INTO SalesBatch (Workflow_Name, Sales_Batch, Batch_Source, Doc_Count, Doc_Total, Sequence, Next_Batch, Workflow_ID) VALUES
 ('STDORD ORDER', 'ORDERS', 'Sales Entry', 2, 766.79, 1, 'INVOICES', 1),
 ('STDQUOTE QUOTE', 'QUOTES', 'Sales Entry', 1, 2463.44, 1, 'ORDERS', 2),
 ('STDINV INVOICE', 'INVOICES', 'Sales Entry', 1, 179.85, 1, NULL, 3);

INSERT INTO WorkflowSummary (Workflow_Name, Sales_Doc_Type, Sales_Doc_ID, Doc_Count, Doc_Total, GP_Sales_Person_ID) VALUES
 ('STDORD ORDER', 'ORDER', 'STDORD', 2, 766.79, 'SR-ANNA'),
 ('STDQUOTE QUOTE', 'QUOTE', 'STDQUOTE', 1, 2463.44, 'SR-MARK'),
 ('STDINV INVOICE', 'INVOICE', 'STDINV', 1, 179.85, 'SR-ANNA');

INSERT INTO WorkflowQueueSummary (Sales_Doc_Type, Sales_Doc_ID, Queue, Workflow_ID, Forward_To_Queue, Doc_Count, Doc_Total, Sequence, Sales_Person_ID) VALUES
 ('ORDER', 'STDORD', 'ORDERS', 1, 'INVOICES', 2, 766.79, 1, 'SR-ANNA'),
 ('QUOTE', 'STDQUOTE', 'QUOTES', 2, 'ORDERS', 1, 2463.44, 1, 'SR-MARK'),
 ('INVOICE', 'STDINV', 'INVOICES', 3, NULL, 1, 179.85, 1, 'SR-ANNA');

INSERT INTO SalesDocument (Doc_ID, Sales_Doc_Type, Sales_Doc_Num, Sales_Doc_ID, Doc_Date, Source, Sales_Batch, Customer_Num, Customer_PO_Num, Total, Req_Ship_Date, Sales_Person_ID, Payment_Terms, Notes, Created_By, Customer_Name, Shipping_Method, Workflow_Name,
  Ship_To_Contact, Ship_To_Address_1, Ship_To_City, Ship_To_State, Ship_To_Zip, Ship_To_Country, Ship_To_Phone, Bill_To_Contact, Bill_To_Address_1, Bill_To_City, Bill_To_State, Bill_To_Zip, Bill_To_Country, Bill_To_Phone, Ship_To_Addr_Code, Bill_To_Addr_Code,
  Sub_Total, Location_Code, Price_Level, Tax_Schedule, Currency, Tax, Currency_Decimals, Posted, Workflow_ID, Changed_On, Created_On, Sales_Person, Comments, ReadOnly, Sales_Territory, Synced, Warehouse_Name, Due_Date) VALUES
 (1, 'ORDER', 'ORD1001', 'STDORD', '2026-11-20 00:00:00', 'Open', 'ORDERS', 'ALDEN001', 'PO-88231', 406.39, '2026-12-18 00:00:00', 'SR-ANNA', 'Net 30', 'Deliver to dock 3.', 'demo', 'Alden Hardware Supply', 'GROUND', 'STDORD ORDER',
  'Joe Brandt', '90 Industrial Park Rd', 'Springfield', 'IL', '62707', 'USA', '217-555-0199', 'Ruth Alden', '12 Market Street', 'Springfield', 'IL', '62704', 'USA', '217-555-0142', 'WAREHOUSE', 'PRIMARY',
  382.48, 'MAIN', 'RETAIL', 'IL-SALES', 'USD', 23.91, 2, 0, 1, '2026-11-20 10:15:00', '2026-11-20 10:15:00', 'Anna Lindqvist', 'Deliver to the loading dock at the rear of the building.', 0, 'NORTH', 1, 'Main Warehouse', '2026-12-20 00:00:00'),
 (2, 'QUOTE', 'QTE1001', 'STDQUOTE', '2026-12-01 00:00:00', 'Open', 'QUOTES', 'CASCADE01', NULL, 2463.44, '2027-01-15 00:00:00', 'SR-MARK', 'Net 15', 'Fourth-floor refit, phase one.', 'demo', 'Cascade Office Interiors', 'LOCAL DELIVERY', 'STDQUOTE QUOTE',
  'Priya Natarajan', '1550 Larimer Street', 'Denver', 'CO', '80202', 'USA', '303-555-0180', 'Accounts Payable', 'PO Box 4410', 'Denver', 'CO', '80217', 'USA', '303-555-0185', 'PRIMARY', 'BILLING',
  2394.00, 'MAIN', 'WHOLESALE', 'CO-SALES', 'USD', 69.44, 2, 0, 2, '2026-12-01 16:40:00', '2026-12-01 16:40:00', 'Mark Osei', NULL, 0, 'SOUTH', 1, 'Main Warehouse', '2026-12-16 00:00:00'),
 (3, 'INVOICE', 'INV1001', 'STDINV', '2026-11-25 00:00:00', 'Open', 'INVOICES', 'BRIGHT001', NULL, 179.85, '2026-11-25 00:00:00', 'SR-ANNA', 'Due on receipt', NULL, 'demo', 'Brightwater Cafe', 'PICKUP', 'STDINV INVOICE',
  'Lena Brightwater', '7 River Road', 'Portland', 'OR', '97201', 'USA', '503-555-0117', 'Lena Brightwater', '7 River Road', 'Portland', 'OR', '97201', 'USA', '503-555-0117', 'PRIMARY', 'PRIMARY',
  179.85, 'MAIN', 'RETAIL', 'EXEMPT', 'USD', 0, 2, 0, 3, '2026-11-25 14:00:00', '2026-11-25 14:00:00', 'Anna Lindqvist', 'Thank you for your business!', 0, 'NORTH', 1, 'Main Warehouse', '2026-11-25 00:00:00'),
 (4, 'ORDER', 'ORD1002', 'STDORD', '2026-12-05 00:00:00', 'Open', 'ORDERS', 'DELTA001', 'DM-5521', 360.40, '2026-12-12 00:00:00', 'SR-MARK', 'Net 30', NULL, 'demo', 'Delta Marine Services', 'GROUND', 'STDORD ORDER',
  'Carlos Mendez', '300 Harbor Blvd', 'Tampa', 'FL', '33602', 'USA', '813-555-0163', 'Carlos Mendez', '300 Harbor Blvd', 'Tampa', 'FL', '33602', 'USA', '813-555-0163', 'PRIMARY', 'PRIMARY',
  340.00, 'NORTH', 'WHOLESALE', 'FL-SALES', 'USD', 20.40, 2, 0, 1, '2026-12-05 09:20:00', '2026-12-05 09:20:00', 'Mark Osei', NULL, 0, 'SOUTH', 1, 'North Depot', '2027-01-04 00:00:00');

INSERT INTO SalesDocumentLookup (Sales_Doc_Type, Sales_Doc_Num, Sales_Doc_ID, Doc_Date, Source, Sales_Batch, Customer_Num, Customer_PO_Num, Total, Req_Ship_Date, Sales_Person_ID, Payment_Terms, Notes, Created_By, Customer_Name, Shipping_Method,
  Ship_To_Contact, Ship_To_Address_1, Ship_To_City, Ship_To_State, Ship_To_Zip, Ship_To_Country, Ship_To_Addr_Code, Bill_To_Addr_Code, Sub_Total, Location_Code, Price_Level, Tax_Schedule, Currency, Tax, Currency_Decimals, Created_On, ReadOnly, Sales_Territory, Synced, Due_Date)
 SELECT Sales_Doc_Type, Sales_Doc_Num, Sales_Doc_ID, Doc_Date, Source, Sales_Batch, Customer_Num, Customer_PO_Num, Total, Req_Ship_Date, Sales_Person_ID, Payment_Terms, Notes, Created_By, Customer_Name, Shipping_Method,
  Ship_To_Contact, Ship_To_Address_1, Ship_To_City, Ship_To_State, Ship_To_Zip, Ship_To_Country, Ship_To_Addr_Code, Bill_To_Addr_Code, Sub_Total, Location_Code, Price_Level, Tax_Schedule, Currency, Tax, Currency_Decimals, Created_On, ReadOnly, Sales_Territory, Synced, Due_Date
 FROM SalesDocument;

INSERT INTO SalesLineItem (Sales_Doc_Type, Sales_Doc_Num, Line_Num, Component_Seq_Num, Source, Item_Number, Item_Description, UofM_Schedule, Unit_Of_Measure, Base_UofM, Unit_Cost, Unit_Price, Extended_Price, Quantity, Extended_Cost, Curr_Margin_Pct, Is_Non_Inventory, Is_Dropship,
  Qty_Fulfilled, Qty_To_Invoice, Curr_Cost, Qty_Allocated, Curr_Margin_Amt, Item_Tracking, Doc_ID, Qty_Avail, Tax_Schedule, Tax_Ammount, Seq, Item_ID, Ship_To_Address_Code, Item_Type, Warehouse_Code, Sales_Person_ID, Sales_Territory, Price_Level, Item_Curr_Dec, Item_Qty_Dec, Qty_Base_UofM, Qty_Remaining, Price_Source, Standard_Cost) VALUES
 ('ORDER', 'ORD1001', 16384, 0, 'Open', 'HW-1001', 'Cordless drill 18V', 'EACH', 'Each', 'Each', 82.00, 129.99, 259.98, 2, 164.00, 36.92, 0, 0, 0, 0, 82.00, 2, 95.98, 'Serial Numbers', 1, 30, 'IL-SALES', 16.25, 1, 1, 'WAREHOUSE', 'Sales Inventory', 'MAIN', 'SR-ANNA', 'NORTH', 'RETAIL', 2, 0, 1, 2, 'List', 80.00),
 ('ORDER', 'ORD1001', 32768, 0, 'Open', 'HW-1002', 'Drill bit set, 20 pieces', 'BOX10', 'Each', 'Each', 11.20, 24.50, 122.50, 5, 56.00, 54.29, 0, 0, 0, 0, 11.20, 5, 66.50, 'None', 1, 245, 'IL-SALES', 7.66, 2, 2, 'WAREHOUSE', 'Sales Inventory', 'MAIN', 'SR-ANNA', 'NORTH', 'RETAIL', 2, 0, 1, 5, 'List', 11.00),
 ('QUOTE', 'QTE1001', 16384, 0, 'Open', 'OF-3001', 'Ergonomic office chair', 'EACH', 'Each', 'Each', 190.00, 349.00, 1396.00, 4, 760.00, 45.56, 0, 0, 0, 0, 190.00, 0, 636.00, 'None', 2, 14, 'CO-SALES', 40.49, 1, 4, 'PRIMARY', 'Sales Inventory', 'MAIN', 'SR-MARK', 'SOUTH', 'WHOLESALE', 2, 0, 1, 4, 'List', 185.00),
 ('QUOTE', 'QTE1001', 32768, 0, 'Open', 'OF-3002', 'Standing desk frame', 'EACH', 'Each', 'Each', 270.00, 499.00, 998.00, 2, 540.00, 45.89, 0, 0, 0, 0, 270.00, 0, 458.00, 'None', 2, 7, 'CO-SALES', 28.95, 2, 5, 'PRIMARY', 'Sales Inventory', 'MAIN', 'SR-MARK', 'SOUTH', 'WHOLESALE', 2, 0, 1, 2, 'List', 265.00),
 ('INVOICE', 'INV1001', 16384, 0, 'Open', 'HW-2001', 'LED work light 40W', 'EACH', 'Each', 'Each', 31.00, 59.95, 179.85, 3, 93.00, 48.29, 0, 0, 3, 3, 31.00, 3, 86.85, 'Lot Numbers', 3, 75, 'EXEMPT', 0, 1, 3, 'PRIMARY', 'Sales Inventory', 'MAIN', 'SR-ANNA', 'NORTH', 'RETAIL', 2, 0, 1, 3, 'List', 30.00),
 ('ORDER', 'ORD1002', 16384, 0, 'Open', 'MR-4001', 'Marine rope 50 ft', 'EACH', 'Each', 'Each', 17.50, 34.00, 340.00, 10, 175.00, 48.53, 0, 0, 0, 0, 17.50, 10, 165.00, 'None', 4, 110, 'FL-SALES', 20.40, 1, 6, 'PRIMARY', 'Sales Inventory', 'NORTH', 'SR-MARK', 'SOUTH', 'WHOLESALE', 2, 0, 1, 10, 'List', 17.00);

INSERT INTO SalesLineSearch (Sales_Doc_Type, Sales_Doc_Num, Line_Num, Component_Seq_Num, Source, Item_Number, Item_Description, Unit_Of_Measure, Unit_Cost, Extended_Cost, Unit_Price, Extended_Price, Quantity, Customer_Num, Customer, Doc_Date, Doc_ID, Sales_Person_ID, Sales_Person, Inactive, Item_ID, Is_Non_Inventory, Warehouse_Code)
 SELECT l.Sales_Doc_Type, l.Sales_Doc_Num, l.Line_Num, l.Component_Seq_Num, l.Source, l.Item_Number, l.Item_Description, l.Unit_Of_Measure, l.Unit_Cost, l.Extended_Cost, l.Unit_Price, l.Extended_Price, l.Quantity, d.Customer_Num, d.Customer_Name, d.Doc_Date, d.Doc_ID, d.Sales_Person_ID, d.Sales_Person, 0, l.Item_ID, l.Is_Non_Inventory, l.Warehouse_Code
 FROM SalesLineItem l JOIN SalesDocument d ON d.Sales_Doc_Num = l.Sales_Doc_Num AND d.Sales_Doc_Type = l.Sales_Doc_Type;

INSERT INTO SalesLineLotNum (Sales_Doc_Type, Sales_Doc_Num, Line_Num, Component_Seq_Num, Item_Number, Qty_Type, Serial_Lot_Seq, Serial_Lot_Number, Serial_Lot_Date_Recvd, Serial_Lot_Rcpt_Seq_Num, Unit_Cost, Location, Bin, Posted, Qty, Is_Added, Is_Modified, Is_Marked_To_Delete) VALUES
 ('INVOICE', 'INV1001', 16384, 0, 'HW-2001', 'On Hand', 1, 'LOT-2026-11', '2026-11-05 00:00:00', 2, 31.00, 'MAIN', 'A-02', 0, 3, 0, 0, 0);

INSERT INTO SalesDocumentPayment (Sales_Doc_Num, Sales_Doc_Type, Seq_Num, Payment_Type, Payment_Number, Customer_Num, Recv_Type, Check_Book, Amount_Paid, Doc_Date, Currency_ID, Is_Deleted, Transaction_Amount) VALUES
 ('INV1001', 'INVOICE', 1, 1, '2291', 'BRIGHT001', 1, 'OPERATING', 179.85, '2026-11-25 00:00:00', 'USD', 0, 179.85);

-- On account: what a document's total leaves unpaid, the total less the payments it holds.
UPDATE SalesDocument SET On_Account = Total - IFNULL((SELECT SUM(p.Amount_Paid) FROM SalesDocumentPayment p
  WHERE p.Sales_Doc_Num = SalesDocument.Sales_Doc_Num AND p.Sales_Doc_Type = SalesDocument.Sales_Doc_Type AND NOT p.Is_Deleted), 0);

INSERT INTO SalesDocumentID (Doc_ID, Sales_Doc_Type, Use_Manual_Fulfillment, Allocate_By) VALUES
 ('STDORD', 'ORDER', 0, 1), ('STDQUOTE', 'QUOTE', 0, 0), ('STDINV', 'INVOICE', 0, 1), ('STDRTN', 'RETURN', 0, 0);

-- The server's report layouts (online: print, download and e-mail a report), the user's mail
-- account and templates (EmailReportActivity).
INSERT INTO SystemReport (Layout_ID, Report_Name, Report_Type, Inactive, Category, IsDefault, Report_Type_Caption) VALUES
 (1, 'Sales Document', 'Sales Document', 0, 'Standard', 1, 'Sales Document'),
 (2, 'Packing Slip', 'Sales Document', 0, 'Standard', 0, 'Sales Document'),
 (3, 'Customer Statement', 'Customer', 0, 'Standard', 1, 'Customer'),
 (4, 'Opportunity Summary', 'Opportunity', 0, 'Standard', 1, 'Opportunity');

INSERT INTO SystemUserEmail (User_Name, Email, Email_User_Name, Server_Address, Server_Port, Use_SSL, Outgoing_Name, Send_Report_As_HTML, Exchange_Version) VALUES
 ('demo', 'demo@example.com', 'demo', 'mail.example.com', 587, 1, 'Demo Wholesale Co.', 0, 0);

INSERT INTO EmailTemplate (ID, Template_Name, Template_Body, Created_By, Template_Type) VALUES
 (1, 'Document attached', 'Please find your document attached. Thank you for your business.', 'demo', 'Sales Document');

INSERT INTO PaymentSearch (Sales_Doc_Num, Sales_Doc_Type, Seq_Num, Transaction_Type, Amount, Date, Check_Number, PayerName, Payment_Source) VALUES
 ('INV1001', 'INVOICE', 1, 'Check', 179.85, '2026-11-25 00:00:00', '2291', 'Brightwater Cafe', 1);

INSERT INTO CreditCard (Card_Name) VALUES
 ('VISA'), ('MASTERCARD'), ('AMEX');

INSERT INTO SalesDocumentTrackingNumber (Sales_Doc_Type, Sales_Doc_Num, Tracking_Number, Synced) VALUES
 ('ORDER', 'ORD1001', '1Z999AA10123456784', 1);

INSERT INTO SalesDocumentHold (Doc_ID, Sales_Doc_Type, Sales_Doc_Num, Hold_Code, Is_Deleted, User_ID, Last_Update_On, Cant_Transfer, Cant_Post, Cant_Fulfill, Cant_Print, Changed_On, Synced) VALUES
 (4, 'ORDER', 'ORD1002', 'CREDIT', 0, 'demo', '2026-12-05 09:25:00', 1, 1, 0, 0, '2026-12-05 09:25:00', 1);

INSERT INTO SalesDocumentAudit (Doc_ID, Sales_Doc_Type, Sales_Doc_Num, Source, User_Name, Description, Audit_On, Audit_ID, Sales_Batch, Synced) VALUES
 (1, 'ORDER', 'ORD1001', 'O', 'demo', 'Document created', '2026-11-20 10:15:00', 1, 'ORDERS', 1),
 (2, 'QUOTE', 'QTE1001', 'O', 'demo', 'Document created', '2026-12-01 16:40:00', 2, 'QUOTES', 1),
 (3, 'INVOICE', 'INV1001', 'O', 'demo', 'Payment of 179.85 received', '2026-11-25 14:05:00', 3, 'INVOICES', 1),
 (4, 'ORDER', 'ORD1002', 'O', 'demo', 'Hold CREDIT applied', '2026-12-05 09:25:00', 4, 'ORDERS', 1);

-- Prospects, CRM contacts and opportunities ------------------------------------------------------

INSERT INTO ProspectSource (Prospect_Source_ID, Prospect_Source, Prospect_Source_Description) VALUES
 (1, 'Trade show', 'Met at a trade show'), (2, 'Website', 'Enquiry through the website'), (3, 'Referral', 'Referred by a customer');

INSERT INTO ProspectClass (Prospect_Class_ID, Prospect_Class, Prospect_Class_Description) VALUES
 (1, 'Retail', 'Retail business'), (2, 'Trade', 'Trade business');

INSERT INTO Prospect (Prospect_ID, Prospect_Number, Prospect_Name, Prospect_Source_ID, Sales_Person_ID, Website, Prospect_Class_ID, Historical, Customer_Num, Created_On, Created_By, Updated_On, Updated_By, Sales_Territory, Prospect_Source, Prospect_Class, Synced) VALUES
 (1, 'P-0001', 'Evergreen Landscaping', 1, 'SR-ANNA', 'www.evergreen-landscaping.example.com', 2, 0, NULL, '2026-10-08 10:00:00', 'demo', '2026-11-30 12:00:00', 'demo', 'NORTH', 'Trade show', 'Trade', 1),
 (2, 'P-0002', 'Harbor Light Bakery', 3, 'SR-MARK', 'www.harborlight.example.com', 1, 0, NULL, '2026-11-14 15:20:00', 'demo', '2026-11-14 15:20:00', 'demo', 'SOUTH', 'Referral', 'Retail', 1);

INSERT INTO ProspectLookup (Prospect_ID, Prospect_Number, Prospect_Name, Prospect_Source_ID, Sales_Person_ID, Website, Prospect_Class_ID, Historical, Customer_Num, Created_On, Created_By, Updated_On, Updated_By, Sales_Territory, Sales_Person_First_Name, Sales_Person_Last_Name)
 SELECT p.Prospect_ID, p.Prospect_Number, p.Prospect_Name, p.Prospect_Source_ID, p.Sales_Person_ID, p.Website, p.Prospect_Class_ID, p.Historical, p.Customer_Num, p.Created_On, p.Created_By, p.Updated_On, p.Updated_By, p.Sales_Territory, r.Sales_Person_First_Name, r.Sales_Person_Last_Name
 FROM Prospect p LEFT JOIN SalesRep r ON r.Sales_Person_ID = p.Sales_Person_ID;

INSERT INTO CRMContact (Contact_ID, First_Name, Last_Name, Address, City, State, Zip, Country, Country_Code, Phone_1, Email_Address, Sales_Person_ID, Do_Not_Mail, Do_Not_Email, Do_Not_Fax, Prospect_ID, Do_Not_Call_1, Do_Not_Call_2, Opportunity_ID, Created_By, Created_On, Updated_By, Updated_On, Synced) VALUES
 (101, 'Nora', 'Quinn', '55 Cedar Lane', 'Peoria', 'IL', '61602', 'USA', 'US', '309-555-0121', 'nora@evergreen-landscaping.example.com', 'SR-ANNA', 0, 0, 0, 1, 0, 0, 2, 'demo', '2026-10-08 10:00:00', 'demo', '2026-10-08 10:00:00', 1),
 (102, 'Tomas', 'Reyes', '8 Wharf Street', 'St. Petersburg', 'FL', '33701', 'USA', 'US', '727-555-0176', 'tomas@harborlight.example.com', 'SR-MARK', 0, 0, 0, 2, 0, 0, 0, 'demo', '2026-11-14 15:20:00', 'demo', '2026-11-14 15:20:00', 1);

INSERT INTO CRMContactLookup (Contact_ID, First_Name, Last_Name, Address, City, State, Zip, Country, Country_Code, Phone_1, Email_Address, Sales_Person_ID, Do_Not_Mail, Do_Not_Email, Do_Not_Fax, Prospect_ID, Do_Not_Call_1, Do_Not_Call_2, Opportunity_ID, Created_By, Created_On, Updated_By, Updated_On, Prospect_Number, Prospect_Name)
 SELECT c.Contact_ID, c.First_Name, c.Last_Name, c.Address, c.City, c.State, c.Zip, c.Country, c.Country_Code, c.Phone_1, c.Email_Address, c.Sales_Person_ID, c.Do_Not_Mail, c.Do_Not_Email, c.Do_Not_Fax, c.Prospect_ID, c.Do_Not_Call_1, c.Do_Not_Call_2, c.Opportunity_ID, c.Created_By, c.Created_On, c.Updated_By, c.Updated_On, p.Prospect_Number, p.Prospect_Name
 FROM CRMContact c LEFT JOIN Prospect p ON p.Prospect_ID = c.Prospect_ID;

INSERT INTO ProspectContact (Prospect_ID, Contact_ID, First_Name, Last_Name, Address, City, State, Zip, Country, Country_Code, Phone_1, Email_Address, Sales_Person_ID, Do_Not_Mail, Do_Not_Email, Do_Not_Fax, Do_Not_Call_1, Do_Not_Call_2, Opportunity_ID, Created_By, Created_On, Updated_By, Updated_On)
 SELECT Prospect_ID, Contact_ID, First_Name, Last_Name, Address, City, State, Zip, Country, Country_Code, Phone_1, Email_Address, Sales_Person_ID, Do_Not_Mail, Do_Not_Email, Do_Not_Fax, Do_Not_Call_1, Do_Not_Call_2, Opportunity_ID, Created_By, Created_On, Updated_By, Updated_On
 FROM CRMContact;

INSERT INTO ProspectContactLink (Prospect_ID, Contact_ID, Synced) VALUES (1, 101, 1), (2, 102, 1);

INSERT INTO CRMContactInteractionLink (Contact_ID, Interaction_ID, Synced) VALUES (101, 2, 1);

-- Customers (Company_Type 4) and prospects (6) as the company searches list them.
INSERT INTO CompanySearch (Company_Number, Company_Name, Company_Type, Historical, Sales_Person_ID, Num_Contacts)
 SELECT c.Customer_Num, c.Customer_Name, 4, 0, c.Sales_Person_ID, (SELECT count(*) FROM CustomerAddr a WHERE a.Customer_Num = c.Customer_Num) FROM Customer c
 UNION ALL
 SELECT CAST(p.Prospect_ID AS TEXT), p.Prospect_Name, 6, p.Historical, p.Sales_Person_ID, (SELECT count(*) FROM ProspectContactLink l WHERE l.Prospect_ID = p.Prospect_ID) FROM Prospect p;

INSERT INTO OpportunityStatus (Opportunity_Status_ID, Opportunity_Status, Opportunity_Status_Description, Sequence) VALUES
 (1, 'Open', 'Being worked on', 1), (2, 'Won', 'Closed as won', 2), (3, 'Lost', 'Closed as lost', 3);

INSERT INTO Opportunity (Opportunity_ID, Opportunity_Number, Opportunity_Description, Opportunity_Status_ID, Expected_Close_Date, Historical, Sales_Person_ID, Sales_Territory, Created_By, Created_On, Updated_By, Updated_On, Opportunity_Status, Misc_Charge, Total, Synced) VALUES
 (1, 'OPP-0001', 'Office refit, fourth floor', 1, '2027-01-31 00:00:00', 0, 'SR-MARK', 'SOUTH', 'demo', '2026-11-28 09:00:00', 'demo', '2026-12-01 16:45:00', 'Open', 150.00, 4638.00, 1),
 (2, 'OPP-0002', 'Work lights for the landscaping crews', 1, '2027-02-15 00:00:00', 0, 'SR-ANNA', 'NORTH', 'demo', '2026-11-30 12:00:00', 'demo', '2026-11-30 12:00:00', 'Open', 0, 719.40, 1);

INSERT INTO OpportunityLineItem (Opportunity_Line_ID, Opportunity_ID, Item_Number, Item_Description, UOfM, Quantity, Unit_Price, Line_Num, Created_On, Created_By, Updated_On, Updated_By, Old_Line_ID) VALUES
 (1, 1, 'OF-3001', 'Ergonomic office chair', 'Each', 12, 319.00, 1, '2026-11-28 09:00:00', 'demo', '2026-11-28 09:00:00', 'demo', 0),
 (2, 1, 'OF-3002', 'Standing desk frame', 'Each', 1, 660.00, 2, '2026-11-28 09:00:00', 'demo', '2026-11-28 09:00:00', 'demo', 0),
 (3, 2, 'HW-2001', 'LED work light 40W', 'Each', 12, 59.95, 1, '2026-11-30 12:00:00', 'demo', '2026-11-30 12:00:00', 'demo', 0);

INSERT INTO OpportunityLookup (Opportunity_ID, Opportunity_Number, Opportunity_Description, Opportunity_Status_ID, Expected_Close_Date, Historical, Sales_Person_ID, Sales_Territory, Created_By, Created_On, Updated_By, Updated_On, Misc_Charge, Total, Opportunity_Status, Opportunity_Status_Description, Sales_Person_First_Name, Sales_Person_Last_Name, Prospect_Name, Customer_Num, Customer_Name) VALUES
 (1, 'OPP-0001', 'Office refit, fourth floor', 1, '2027-01-31 00:00:00', 0, 'SR-MARK', 'SOUTH', 'demo', '2026-11-28 09:00:00', 'demo', '2026-12-01 16:45:00', 150.00, 4638.00, 'Open', 'Being worked on', 'Mark', 'Osei', NULL, 'CASCADE01', 'Cascade Office Interiors'),
 (2, 'OPP-0002', 'Work lights for the landscaping crews', 1, '2027-02-15 00:00:00', 0, 'SR-ANNA', 'NORTH', 'demo', '2026-11-30 12:00:00', 'demo', '2026-11-30 12:00:00', 0, 719.40, 'Open', 'Being worked on', 'Anna', 'Lindqvist', 'Evergreen Landscaping', NULL, NULL);

INSERT INTO OpportunityCustomer (Opportunity_ID, Opportunity_Number, Opportunity_Description, Opportunity_Amount, Opportunity_Status_ID, Expected_Close_Date, Customer_Num, Customer_Name, Historical, Sales_Person_ID, Sales_Territory, Opportunity_Status, Total) VALUES
 (1, 'OPP-0001', 'Office refit, fourth floor', 4638.00, 1, '2027-01-31 00:00:00', 'CASCADE01', 'Cascade Office Interiors', 0, 'SR-MARK', 'SOUTH', 'Open', 4638.00);
INSERT INTO OpportunityCustomerLink (Opportunity_ID, Customer_Num, Synced) VALUES (1, 'CASCADE01', 1);

INSERT INTO OpportunityProspect (Opportunity_ID, Opportunity_Number, Opportunity_Description, Opportunity_Amount, Opportunity_Status_ID, Expected_Close_Date, Prospect_ID, Prospect_Name, Historical, Sales_Person_ID, Sales_Territory, Opportunity_Status, Total) VALUES
 (2, 'OPP-0002', 'Work lights for the landscaping crews', 719.40, 1, '2027-02-15 00:00:00', 1, 'Evergreen Landscaping', 0, 'SR-ANNA', 'NORTH', 'Open', 719.40);
INSERT INTO OpportunityProspectLink (Opportunity_ID, Prospect_ID, Synced) VALUES (2, 1, 1);

INSERT INTO OpportunityLinkSearch (Opportunity_ID, Company_Number, Company_Name, Company_Type, Historical, Sales_Person_ID, Num_Contacts)
 SELECT l.Opportunity_ID, s.Company_Number, s.Company_Name, s.Company_Type, s.Historical, s.Sales_Person_ID, s.Num_Contacts
 FROM OpportunityCustomerLink l JOIN CompanySearch s ON s.Company_Number = l.Customer_Num AND s.Company_Type = 4
 UNION ALL
 SELECT l.Opportunity_ID, s.Company_Number, s.Company_Name, s.Company_Type, s.Historical, s.Sales_Person_ID, s.Num_Contacts
 FROM OpportunityProspectLink l JOIN CompanySearch s ON s.Company_Number = CAST(l.Prospect_ID AS TEXT) AND s.Company_Type = 6;

INSERT INTO OpportunityContact (Opportunity_ID, Contact_ID, First_Name, Last_Name, Address, City, State, Zip, Country, Country_Code, Phone_1, Email_Address, Sales_Person_ID, Do_Not_Mail, Do_Not_Email, Do_Not_Fax, Prospect_ID, Do_Not_Call_1, Do_Not_Call_2, Created_By, Created_On, Updated_By, Updated_On)
 SELECT 2, Contact_ID, First_Name, Last_Name, Address, City, State, Zip, Country, Country_Code, Phone_1, Email_Address, Sales_Person_ID, Do_Not_Mail, Do_Not_Email, Do_Not_Fax, Prospect_ID, Do_Not_Call_1, Do_Not_Call_2, Created_By, Created_On, Updated_By, Updated_On
 FROM CRMContact WHERE Contact_ID = 101;
INSERT INTO OpportunityContactLink (Opportunity_ID, Contact_ID, Synced) VALUES (2, 101, 1);

-- Interactions: each in Interaction, its contact, and the view and link of what it belongs to ----

INSERT INTO Interaction (Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By, Synced) VALUES
 (1, 'Phone Call', 'Ruth Alden', 'Drill display for the spring promotion', 'Ruth will take a floor display if we include 10 drills.', 'Completed', 'demo', '2026-11-18 10:30:00', '2026-11-18 10:50:00', '20 minutes', 1, '2026-11-18 10:50:00', '2026-11-18 10:50:00', 'demo', '2026-11-18 10:50:00', 'demo', 1),
 (2, 'Meeting', 'Nora Quinn', 'Site visit at the Peoria yard', 'Crews work before dawn in winter; lights are the first need.', 'Completed', 'demo', '2026-11-30 09:00:00', '2026-11-30 10:30:00', '1 hour 30 minutes', 1, '2026-11-30 10:30:00', '2026-11-30 11:00:00', 'demo', '2026-11-30 11:00:00', 'demo', 1),
 (3, 'Email', 'Priya Natarajan', 'Chair samples for the refit', 'Send two sample chairs for the staff trial.', 'Open', 'demo', '2026-12-08 09:00:00', '2026-12-08 09:30:00', '30 minutes', 0, NULL, '2026-12-02 15:35:00', 'demo', '2026-12-02 15:35:00', 'demo', 1),
 (4, 'Phone Call', 'Joe Brandt', 'Delivery window for ORD1001', 'Dock 3 is free after 8 am on weekdays.', 'Open', 'demo', '2026-12-15 08:00:00', '2026-12-15 08:15:00', '15 minutes', 0, NULL, '2026-12-10 13:00:00', 'demo', '2026-12-10 13:00:00', 'demo', 1);

-- Company_Type: 4 customer, 6 prospect (BO_Types).
INSERT INTO InteractionContact (Interaction_ID, Company_Type, Company_ID, Address_ID, Contact_Person) VALUES
 (1, 4, 'ALDEN001', 'PRIMARY', 'Ruth Alden'),
 (2, 6, '1', '101', 'Nora Quinn'),
 (3, 4, 'CASCADE01', 'PRIMARY', 'Priya Natarajan'),
 (4, 4, 'ALDEN001', 'WAREHOUSE', 'Joe Brandt');

INSERT INTO CustomerInteraction (Customer_Num, Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By)
 SELECT c.Company_ID, i.Interaction_ID, i.Interaction_Type, i.Contact_Person, i.Subject, i.Notes, i.Status, i.Assigned_To, i.Starts_On, i.Ends_On, i.Duration, i.Is_Complete, i.Completed_On, i.Created_On, i.Created_By, i.Updated_On, i.Updated_By
 FROM Interaction i JOIN InteractionContact c ON c.Interaction_ID = i.Interaction_ID WHERE c.Company_Type = 4;
INSERT INTO CustomerInteractionLink (Customer_Num, Interaction_ID, Synced) SELECT Customer_Num, Interaction_ID, 1 FROM CustomerInteraction;

INSERT INTO ProspectInteraction (Prospect_ID, Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By)
 SELECT 1, Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By
 FROM Interaction WHERE Interaction_ID = 2;
INSERT INTO ProspectInteractionLink (Prospect_ID, Interaction_ID, Synced) VALUES (1, 2, 1);

INSERT INTO OpportunityInteraction (Opportunity_ID, Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By)
 SELECT 1, Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By
 FROM Interaction WHERE Interaction_ID = 3;
INSERT INTO OpportunityInteractionLink (Opportunity_ID, Interaction_ID, Synced) VALUES (1, 3, 1);

INSERT INTO SalesDocumentInteraction (Sales_Doc_Type, Sales_Doc_Num, Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By)
 SELECT 'ORDER', 'ORD1001', Interaction_ID, Interaction_Type, Contact_Person, Subject, Notes, Status, Assigned_To, Starts_On, Ends_On, Duration, Is_Complete, Completed_On, Created_On, Created_By, Updated_On, Updated_By
 FROM Interaction WHERE Interaction_ID = 4;
INSERT INTO SalesDocumentInteractionLink (Sales_Doc_Type, Sales_Doc_Num, Interaction_ID, Synced) VALUES ('ORDER', 'ORD1001', 4, 1);

-- Dispatch: a route with its stops, driver and vehicle -------------------------------------------
-- The route runs on the day the database is built: offline, DispatchHelper lists the routes that
-- start from yesterday to the day after tomorrow.

INSERT INTO DispatchDriver (Driver_ID, Longitude, Latitude, First_Name, Middle, Last_Name, Synced) VALUES
 (1, -89.650148, 39.781721, 'Sam', NULL, 'Ortiz', 1);

INSERT INTO DispatchVehicle (Vehicle_ID, Longitude, Latitude, Name, Synced) VALUES
 (1, -89.650148, 39.781721, 'Van 1 (box truck)', 1);

INSERT INTO DispatchAppointmentStatus (Status_ID, Seq, Name, Description, Color) VALUES
 (1, 1, 'Scheduled', 'Stop scheduled', -16776961), (2, 2, 'Checked In', 'Driver arrived', -256), (3, 3, 'Completed', 'Delivered', -16711936);

INSERT INTO DispatchAppointmentType (Type_ID, Seq, Name, Description, Color, Is_Route_Stop_Type, Open_Time, Close_Time, Fixed_Dwell_Time) VALUES
 (1, 1, 'Delivery', 'Deliver goods', -16776961, 1, '2026-01-01 07:00:00', '2026-01-01 17:00:00', '2026-01-01 00:20:00');

INSERT INTO DispatchRoute (Dispatch_ID, Vehicle_ID, Driver_ID, Route_Name, Description, Route_Start_Time, Warehouse, Address_Line_1, City, State, ZipCode, Total_Miles, Note, Status, Inactive) VALUES
 (1, 1, 1, 'Springfield morning', 'Local deliveries from the main warehouse', datetime('now', 'start of day', '+450 minutes'), 'MAIN', '400 Commerce Way', 'Springfield', 'IL', '62701', 14.6, 'Load the drills first.', 'Scheduled', 0);

INSERT INTO DispatchRouteStop (Stop_ID, Dispatch_ID, Vehicle_ID, Driver_ID, Customer_Num, Ship_To, From_Address_Line_1, From_City, From_State, From_ZipCode, To_Address_Line_1, To_Address_Line_2, To_City, To_State, To_ZipCode, Description, Delivery_Date, Departure_Time, Arrival_Time, Stop_Type, Note, Status, Sequence, Longitude, Latitude, Inactive, Sales_Doc_Num, Sales_Doc_Type, Synced, Number_Of_Linked_Sales_Docs, Route_Start_Time, Customer_Name) VALUES
 (1, 1, 1, 1, 'ALDEN001', 'WAREHOUSE', '400 Commerce Way', 'Springfield', 'IL', '62701', '90 Industrial Park Rd', 'Dock 3', 'Springfield', 'IL', '62707', 'Deliver ORD1001', datetime('now', 'start of day'), datetime('now', 'start of day', '+450 minutes'), datetime('now', 'start of day', '+485 minutes'), 'Delivery', 'Ask for Joe Brandt.', 'Scheduled', 1, -89.622001, 39.760112, 0, 'ORD1001', 'ORDER', 1, 1, datetime('now', 'start of day', '+450 minutes'), 'Alden Hardware Supply'),
 (2, 1, 1, 1, 'ALDEN001', 'PRIMARY', '90 Industrial Park Rd', 'Springfield', 'IL', '62707', '12 Market Street', NULL, 'Springfield', 'IL', '62704', 'Drop off promotion flyers', datetime('now', 'start of day'), datetime('now', 'start of day', '+510 minutes'), datetime('now', 'start of day', '+525 minutes'), 'Delivery', NULL, 'Scheduled', 2, -89.646999, 39.798441, 0, NULL, NULL, 1, 0, datetime('now', 'start of day', '+450 minutes'), 'Alden Hardware Supply');

INSERT INTO DispatchSalesDocLink (Link_ID, Stop_ID, Sales_Doc_Num, Sales_Doc_Type) VALUES (1, 1, 'ORD1001', 'ORDER');

-- The driver's and the vehicle's schedules name the stops of the route they are on.
INSERT INTO DispatchDriverSchedule (Schedule_ID, Dispatch_ID, Stop_ID, Driver_ID, Description, Start_Time, End_Time, Location, All_Day, Status, Subject, Type, Synced, Route_Start_Time) VALUES
 (1, 1, 1, 1, 'Deliver ORD1001', datetime('now', 'start of day', '+450 minutes'), datetime('now', 'start of day', '+485 minutes'), 'Springfield', 0, 'Scheduled', 'Alden Hardware Supply', 'Delivery', 1, datetime('now', 'start of day', '+450 minutes')),
 (2, 1, 2, 1, 'Drop off promotion flyers', datetime('now', 'start of day', '+510 minutes'), datetime('now', 'start of day', '+525 minutes'), 'Springfield', 0, 'Scheduled', 'Alden Hardware Supply', 'Delivery', 1, datetime('now', 'start of day', '+450 minutes'));
INSERT INTO DispatchVehicleSchedule (Schedule_ID, Dispatch_ID, Stop_ID, Vehicle_ID, Description, Start_Time, End_Time, Location, All_Day, Status, Subject, Type, Synced, Route_Start_Time) VALUES
 (1, 1, 1, 1, 'Deliver ORD1001', datetime('now', 'start of day', '+450 minutes'), datetime('now', 'start of day', '+485 minutes'), 'Springfield', 0, 'Scheduled', 'Alden Hardware Supply', 'Delivery', 1, datetime('now', 'start of day', '+450 minutes')),
 (2, 1, 2, 1, 'Drop off promotion flyers', datetime('now', 'start of day', '+510 minutes'), datetime('now', 'start of day', '+525 minutes'), 'Springfield', 0, 'Scheduled', 'Alden Hardware Supply', 'Delivery', 1, datetime('now', 'start of day', '+450 minutes'));

