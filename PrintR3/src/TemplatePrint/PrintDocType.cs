using DevExpress.XtraPrinting;

namespace Print.R3.TemplatePrint {
    /// <summary>
    /// 打印模板类型
    /// </summary>
    public enum PrintDocType {
        /// <summary>
        /// 值为单据id
        /// 由单据打印所有商品(物资/药品等)
        /// </summary>
        Document = 1,
        /// <summary>
        /// 值为表头视图
        /// 可由实体打印商品(物资/药品等)
        /// 自动生成列信息
        /// </summary>
        Entity = 2,
        /// <summary>
        /// 值为dev报表实例名称
        /// 报表由用户自定义，只需要得到数据进行填充即可，目前不提供用户单独打印一个报表
        /// </summary>
        Report = 3,
    }
}
