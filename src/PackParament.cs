/*
 * Builds lists of search conditions, each tagged with a name and a table alias, from either a
 * single given parameter or a filter panel's values. Both methods append one condition to a list
 * passed by reference, and can first replace that list with a new empty one.
 */
using System.Collections.Generic;

namespace VELRANEX
{
    class PackParament
    {
        /// <summary>
        /// 添加检索条件到Filter
        /// </summary>
        /// <param name="tName">表名</param>
        /// <param name="tTableName">该表的简称</param>
        /// <param name="tLstConditon">检索条件</param>
        /// <param name="tIsFlush">是否刷新检索条件</param>
        public static void AddReqParament(string tName, string tTableName, SeekConditionParament tParament,
                                               ref List<SeekCondition> tLstConditon, bool tIsFlush)
        {
            // Because the list is passed by ref, the new list replaces the caller's variable;
            // without a flush, the caller's list must already exist.
            if (tIsFlush)
            {
                tLstConditon = new List<SeekCondition>();
            }

            SeekCondition tCondition = new SeekCondition();

            tCondition.Name = tName;
            tCondition.TableName = tTableName;
            // A null parameter still adds a condition, just without that parameter in its
            // Condlist.
            if (tParament != null)
            {
                tCondition.Condlist.Add(tParament);
            }

            tLstConditon.Add(tCondition);
        }


        public static void AddReqParament(string tName, string tTableName, FilterPanel tFilterPanel, bool tIsInit,
                                              ref List<SeekCondition> tLstConditon, bool tIsFlush)
        { 
            if (tIsFlush)
            {
                tLstConditon = new List<SeekCondition>();
            }

            SeekCondition tCondition = new SeekCondition();
            // tIsInit picks the panel's initial values; otherwise the values currently chosen on
            // the panel are used.
            if (tIsInit)
            {
                tCondition = tFilterPanel.getInitValue20();
            }
            else
            {
                tCondition = tFilterPanel.getChooseValue20();
            }
                
            // These are set after the panel returns its condition, so they override any name or
            // table the panel supplied.
            tCondition.Name = tName;
            tCondition.TableName = tTableName;

            tLstConditon.Add(tCondition);
        }
    }
}
