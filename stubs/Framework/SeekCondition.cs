// Stand-in for the form framework's filter conditions: a named list of (field, operator, value).
using System.Collections.Generic;
using System.Linq;

namespace VELRANEX
{
    public class SeekConditionParament
    {
        public string Fieldname;
        public string Operator = "=";
        public string Value;

        public SeekConditionParament(string tFieldname, string tValue)
        {
            Fieldname = tFieldname;
            Value = tValue;
        }

        public SeekConditionParament(string tFieldname, string tOperator, string tValue) : this(tFieldname, tValue)
        {
            Operator = tOperator;
        }
    }

    public class SeekCondition
    {
        public string Name = "";
        public string TableName = "";
        public List<SeekConditionParament> Condlist = new List<SeekConditionParament>();

        /// <summary>
        /// 条件的文字形式，如 saleyearmonth>='2024-01' and saleyearmonth<='2024-03'
        /// </summary>
        public string getWhereStr()
        {
            return string.Join(" and ", Condlist.Select(p => p.Fieldname + " " + p.Operator + " '" + p.Value + "'"));
        }
    }
}
