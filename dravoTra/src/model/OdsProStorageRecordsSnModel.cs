/*
 * Holds one flat set of values, grouped by name into request details (user, login, sign, paging,
 * schema), audit stamps with Min, Max and Str variants, warehouse, region and location codes,
 * product and quantity data, and numbered order, cpRef, add and userDefined slots. Each public
 * property is a plain get and set pair over its own private field, with no validation, conversion
 * or cross-field logic, so a value that is assigned is read back unchanged. A new instance starts
 * with every string null and every int zero.
 */
namespace dravoTra.model
{
     /// <summary>
     /// Declares no constructor, so instances come only from the implicit parameterless one and are
     /// then filled one property at a time; nothing is required to be set before any other.
     /// </summary>
     public class OdsProStorageRecordsSnModel
     {
       /// <summary>
       /// Every backing field except order1Value is its property's name with a trailing 1, and only
       /// that property's accessors touch it, so renaming a property or its field means changing
       /// just that one pair.
       /// </summary>
       private string factoryCode1;
       private string cosmoType1;
       private string sapFactoryCode1;
       private string user1;
       private string loginName1;
       private string sign1;
       /// <summary>
       /// An int rather than a string, so page and rows default to 0 instead of null, and zero or
       /// negative values are stored as given because no range is checked here.
       /// </summary>
       private int page1;
       private int rows1;
       private string schema1;
       private string lastModifiedBy1;
       /// <summary>
       /// Creation and modification times are kept as strings, so any date format a caller supplies
       /// is stored and returned as is, and nothing here parses or compares them.
       /// </summary>
       private string gmtCreate1;
       private string createdBy1;
       private string createdByName1;
       private string warehouseCode1;
       private string warehouseName1;
       private string warehouseType1;
       private string workareaCode1;
       /// <summary>
       /// The created-date group has separate plain, Str, Max and Min strings; nothing keeps Min no
       /// later than Max or keeps the Str form in step with the plain one, so callers that fill one
       /// must set the others themselves.
       /// </summary>
       private string createdDate1;
       private string createdDateStr1;
       private string createdDateMax1;
       private string createdDateMaxStr1;
       private string createdDateMin1;
       private string createdDateMinStr1;
       private string lastUpdBy1;
       private string lastUpdByName1;
       private string lastUpdDate1;
       private string lastUpdDateStr1;
       private string lastUpdDateMax1;
       private string lastUpdDateMin1;
       private string activeFlag1;
       private string userDefined11;
       private string userDefined21;
       private string userDefined31;
       private string userDefined41;
       private string userDefined51;
       private string userDefined61;
       private string userDefined71;
       private string userDefined81;
       private string userDefined91;
       private string userDefined101;
       private string remark1;
       private string createBy1;
       private string gmtCreateMin1;
       private string gmtCreateStr1;
       private string gmtCreateMax1;
       private string gmtModified1;
       private string gmtModifiedStr1;
       private string gmtModifiedMax1;
       private string gmtModifiedMin1;
       /// <summary>
       /// rowId and recordsId are ints, so a missing value reads as 0 rather than null and cannot
       /// be told apart from an explicit 0.
       /// </summary>
       private int rowId1;
       private string whCode1;
       private string regionCode1;
       private string locCode1;
       private string ydType1;
       private string oiType1;
       private string productCode1;
       private string productStatus1;
       private string barcode1;
       private string productDescZh1;
       /// <summary>
       /// qty and actualQty are independent ints: no rule links them, so actualQty may exceed qty
       /// or be negative, and no arithmetic is done on them here.
       /// </summary>
       private int qty1;
       private int actualQty1;
       private string plCode1;
       private string productGroupCode1;
       private string merchantCode1;
       private string locUse1;
       private string custCode1;
       private string custCodeName1;
       private string snFlag1;
       private string instockSerial1;
       private string outstockSerial1;
       private string orderItem1;
       private string orderNo1;
       /// <summary>
       /// Breaks the trailing-1 pattern because order1 plus 1 would be order11, which is already
       /// the name of the order11 property; a field and a property with the same name in one class
       /// will not compile.
       /// </summary>
       private string order1Value;
       private string order21;
       private string order31;
       private string order41;
       private string order51;
       private string order61;
       private string order71;
       private string order81;
       private string order91;
       private string order101;
       /// <summary>
       /// order11 itself follows the pattern, giving order111, which collides with nothing.
       /// </summary>
       private string order111;
       private int recordsId1;
       private string cpRef11;
       private string cpRef21;
       private string cpRef31;
       private string cpRef41;
       private string cpRef51;
       private string cpRef61;
       private string cpRef71;
       private string cpRef81;
       private string cpRef91;
       private string cpRef101;
       private string add11;
       private string add21;
       private string add31;
       private string add41;
       private string add51;
       private string add61;
       private string add71;
       private string add81;
       private string add91;
       private string add101;
       private string originWl1;
       private string aimWl1;
       private string type1;
       private string orderType1;
       private string keepBy1;
       private string costCenter1;
       private string fileNo1;
       /// <summary>
       /// If instances are passed to a library that reads public properties, such as a JSON
       /// serializer, these lowercase property names, not the private field names, are the keys it
       /// uses by default, so renaming a property changes that key.
       /// </summary>
       public string factoryCode { get => factoryCode1; set => factoryCode1 = value; }
       public string cosmoType { get => cosmoType1; set => cosmoType1 = value; }
       public string sapFactoryCode { get => sapFactoryCode1; set => sapFactoryCode1 = value; }
       public string user { get => user1; set => user1 = value; }
       public string loginName { get => loginName1; set => loginName1 = value; }
       public string sign { get => sign1; set => sign1 = value; }
       /// <summary>
       /// page and rows carry paging values as plain numbers; the class does not derive an offset
       /// from them, which is left to the code that reads them.
       /// </summary>
       public int page { get => page1; set => page1 = value; }
       public int rows { get => rows1; set => rows1 = value; }
       public string schema { get => schema1; set => schema1 = value; }
       public string lastModifiedBy { get => lastModifiedBy1; set => lastModifiedBy1 = value; }
       public string gmtCreate { get => gmtCreate1; set => gmtCreate1 = value; }
       public string createdBy { get => createdBy1; set => createdBy1 = value; }
       public string createdByName { get => createdByName1; set => createdByName1 = value; }
       public string warehouseCode { get => warehouseCode1; set => warehouseCode1 = value; }
       public string warehouseName { get => warehouseName1; set => warehouseName1 = value; }
       public string warehouseType { get => warehouseType1; set => warehouseType1 = value; }
       public string workareaCode { get => workareaCode1; set => workareaCode1 = value; }
       public string createdDate { get => createdDate1; set => createdDate1 = value; }
       public string createdDateStr { get => createdDateStr1; set => createdDateStr1 = value; }
       public string createdDateMax { get => createdDateMax1; set => createdDateMax1 = value; }
       public string createdDateMaxStr { get => createdDateMaxStr1; set => createdDateMaxStr1 = value; }
       public string createdDateMin { get => createdDateMin1; set => createdDateMin1 = value; }
       public string createdDateMinStr { get => createdDateMinStr1; set => createdDateMinStr1 = value; }
       public string lastUpdBy { get => lastUpdBy1; set => lastUpdBy1 = value; }
       public string lastUpdByName { get => lastUpdByName1; set => lastUpdByName1 = value; }
       public string lastUpdDate { get => lastUpdDate1; set => lastUpdDate1 = value; }
       public string lastUpdDateStr { get => lastUpdDateStr1; set => lastUpdDateStr1 = value; }
       public string lastUpdDateMax { get => lastUpdDateMax1; set => lastUpdDateMax1 = value; }
       public string lastUpdDateMin { get => lastUpdDateMin1; set => lastUpdDateMin1 = value; }
       public string activeFlag { get => activeFlag1; set => activeFlag1 = value; }
       /// <summary>
       /// userDefined1 through userDefined10 map to userDefined11 through userDefined101; there is
       /// no userDefined11 property, so the trailing-1 names cause no clash here.
       /// </summary>
       public string userDefined1 { get => userDefined11; set => userDefined11 = value; }
       public string userDefined2 { get => userDefined21; set => userDefined21 = value; }
       public string userDefined3 { get => userDefined31; set => userDefined31 = value; }
       public string userDefined4 { get => userDefined41; set => userDefined41 = value; }
       public string userDefined5 { get => userDefined51; set => userDefined51 = value; }
       public string userDefined6 { get => userDefined61; set => userDefined61 = value; }
       public string userDefined7 { get => userDefined71; set => userDefined71 = value; }
       public string userDefined8 { get => userDefined81; set => userDefined81 = value; }
       public string userDefined9 { get => userDefined91; set => userDefined91 = value; }
       public string userDefined10 { get => userDefined101; set => userDefined101 = value; }
       public string remark { get => remark1; set => remark1 = value; }
       public string createBy { get => createBy1; set => createBy1 = value; }
       public string gmtCreateMin { get => gmtCreateMin1; set => gmtCreateMin1 = value; }
       public string gmtCreateStr { get => gmtCreateStr1; set => gmtCreateStr1 = value; }
       public string gmtCreateMax { get => gmtCreateMax1; set => gmtCreateMax1 = value; }
       public string gmtModified { get => gmtModified1; set => gmtModified1 = value; }
       public string gmtModifiedStr { get => gmtModifiedStr1; set => gmtModifiedStr1 = value; }
       public string gmtModifiedMax { get => gmtModifiedMax1; set => gmtModifiedMax1 = value; }
       public string gmtModifiedMin { get => gmtModifiedMin1; set => gmtModifiedMin1 = value; }
       /// <summary>
       /// rowId returns whatever int was last assigned, 0 on a fresh instance.
       /// </summary>
       public int rowId { get => rowId1; set => rowId1 = value; }
       public string whCode { get => whCode1; set => whCode1 = value; }
       public string regionCode { get => regionCode1; set => regionCode1 = value; }
       public string locCode { get => locCode1; set => locCode1 = value; }
       public string ydType { get => ydType1; set => ydType1 = value; }
       public string oiType { get => oiType1; set => oiType1 = value; }
       public string productCode { get => productCode1; set => productCode1 = value; }
       public string productStatus { get => productStatus1; set => productStatus1 = value; }
       public string barcode { get => barcode1; set => barcode1 = value; }
       public string productDescZh { get => productDescZh1; set => productDescZh1 = value; }
       /// <summary>
       /// Quantities are exposed as int, so a caller holding a larger or fractional amount must
       /// convert before assigning.
       /// </summary>
       public int qty { get => qty1; set => qty1 = value; }
       public int actualQty { get => actualQty1; set => actualQty1 = value; }
       public string plCode { get => plCode1; set => plCode1 = value; }
       public string productGroupCode { get => productGroupCode1; set => productGroupCode1 = value; }
       public string merchantCode { get => merchantCode1; set => merchantCode1 = value; }
       public string locUse { get => locUse1; set => locUse1 = value; }
       public string custCode { get => custCode1; set => custCode1 = value; }
       public string custCodeName { get => custCodeName1; set => custCodeName1 = value; }
       public string snFlag { get => snFlag1; set => snFlag1 = value; }
       public string instockSerial { get => instockSerial1; set => instockSerial1 = value; }
       public string outstockSerial { get => outstockSerial1; set => outstockSerial1 = value; }
       public string orderItem { get => orderItem1; set => orderItem1 = value; }
       public string orderNo { get => orderNo1; set => orderNo1 = value; }
       /// <summary>
       /// The one accessor whose field is not named by the trailing-1 pattern; changing its backing
       /// field name to order11 would break the build, as noted at the field.
       /// </summary>
       public string order1 { get => order1Value; set => order1Value = value; }
       public string order2 { get => order21; set => order21 = value; }
       public string order3 { get => order31; set => order31 = value; }
       public string order4 { get => order41; set => order41 = value; }
       public string order5 { get => order51; set => order51 = value; }
       public string order6 { get => order61; set => order61 = value; }
       public string order7 { get => order71; set => order71 = value; }
       public string order8 { get => order81; set => order81 = value; }
       public string order9 { get => order91; set => order91 = value; }
       public string order10 { get => order101; set => order101 = value; }
       /// <summary>
       /// order11 is the highest numbered order slot; order1 through order11 are eleven independent
       /// strings with no ordering or uniqueness enforced among them.
       /// </summary>
       public string order11 { get => order111; set => order111 = value; }
       public int recordsId { get => recordsId1; set => recordsId1 = value; }
       /// <summary>
       /// cpRef1 through cpRef10 use fields cpRef11 through cpRef101, with no cpRef11 property to
       /// collide with.
       /// </summary>
       public string cpRef1 { get => cpRef11; set => cpRef11 = value; }
       public string cpRef2 { get => cpRef21; set => cpRef21 = value; }
       public string cpRef3 { get => cpRef31; set => cpRef31 = value; }
       public string cpRef4 { get => cpRef41; set => cpRef41 = value; }
       public string cpRef5 { get => cpRef51; set => cpRef51 = value; }
       public string cpRef6 { get => cpRef61; set => cpRef61 = value; }
       public string cpRef7 { get => cpRef71; set => cpRef71 = value; }
       public string cpRef8 { get => cpRef81; set => cpRef81 = value; }
       public string cpRef9 { get => cpRef91; set => cpRef91 = value; }
       public string cpRef10 { get => cpRef101; set => cpRef101 = value; }
       /// <summary>
       /// add1 through add10 likewise use add11 through add101, each an unrelated string that
       /// defaults to null.
       /// </summary>
       public string add1 { get => add11; set => add11 = value; }
       public string add2 { get => add21; set => add21 = value; }
       public string add3 { get => add31; set => add31 = value; }
       public string add4 { get => add41; set => add41 = value; }
       public string add5 { get => add51; set => add51 = value; }
       public string add6 { get => add61; set => add61 = value; }
       public string add7 { get => add71; set => add71 = value; }
       public string add8 { get => add81; set => add81 = value; }
       public string add9 { get => add91; set => add91 = value; }
       public string add10 { get => add101; set => add101 = value; }
       public string originWl { get => originWl1; set => originWl1 = value; }
       public string aimWl { get => aimWl1; set => aimWl1 = value; }
       public string type { get => type1; set => type1 = value; }
       public string orderType { get => orderType1; set => orderType1 = value; }
       public string keepBy { get => keepBy1; set => keepBy1 = value; }
       public string costCenter { get => costCenter1; set => costCenter1 = value; }
       /// <summary>
       /// A new value is added by declaring a private field and a matching get and set pair,
       /// choosing a field name that does not equal any existing property name.
       /// </summary>
       public string fileNo { get => fileNo1; set => fileNo1 = value; }
     }
}
