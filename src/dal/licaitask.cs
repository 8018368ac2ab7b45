/*
 * Carries one licaitask row; licaitaskDAL builds its insert and update statements from these
 * property names, so each must match a column, and adding a property adds a column to every write.
 */
namespace dal
{
    /// <summary>
    /// 理财计划的一项，与 licaitask 表的列同名
    /// </summary>
    public class licaitask
    {
        /// <summary>
        /// Item ids are the plan id plus two digits; the plan's own header row stores the bare plan
        /// id.
        /// </summary>
        public string licaiID { get; set; }
        public string licainame { get; set; }
        public string szType { get; set; }
        public string account { get; set; }
        public decimal licaimoney { get; set; }
        public string handler { get; set; }
        public string licaicycle { get; set; }
        public string zhixingtime { get; set; }
        public string savestartup { get; set; }
        public string startdate { get; set; }
        public string enddate { get; set; }
        public string mgzqz { get; set; }
        /// <summary>
        /// For weekly items a ticked day holds a date from the start date's week, and an unticked
        /// day an empty string.
        /// </summary>
        public string Monday { get; set; }
        public string Tuesday { get; set; }
        public string Wednesday { get; set; }
        public string Thursday { get; set; }
        public string Friday { get; set; }
        public string Saturday { get; set; }
        public string Sunday { get; set; }
        /// <summary>
        /// For monthly items each ticked month holds the chosen day (fixed-day mode), "0" (the
        /// jmRadioButton3 mode, which uses myddjg and mydxqj) or its length in days (rbLastday);
        /// unticked months are empty.
        /// </summary>
        public string January { get; set; }
        public string February { get; set; }
        public string March { get; set; }
        public string April { get; set; }
        public string May { get; set; }
        public string June { get; set; }
        public string July { get; set; }
        public string August { get; set; }
        public string September { get; set; }
        public string October { get; set; }
        public string November { get; set; }
        public string December { get; set; }
        public string myddjg { get; set; }
        public string mydxqj { get; set; }
        public string beizhu { get; set; }
        public string kongzhi { get; set; }
        public string xiugai { get; set; }
        public string beizhuOne { get; set; }
        public string beizhuTwo { get; set; }
        public string beizhuThree { get; set; }
        public string lcxm { get; set; }
        public decimal jihuazhi { get; set; }
        public decimal dqz { get; set; }
        public decimal kyzje { get; set; }
        public decimal cjz { get; set; }
        public decimal kyghje { get; set; }
        public string jhzqnx { get; set; }
        public string sy { get; set; }
        public string yyzy { get; set; }
    }
}
