namespace JALNEFEN.Windows.IIS
{

    /*<generator>*/
    public class EntityItemCustomErrorsType_
    {
        /// <summary>
        /// Returns the class stored by __EntityItemCustomErrorsType, which stays null until that
        /// class is bound.
        /// </summary>
        public static java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.Windows.IIS.__EntityItemCustomErrorsType.staticClass;
            }
        }
    }
    /*</generator>*/
}
