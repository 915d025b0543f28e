namespace JALNEFEN.VMware {
    /// <summary>
    /// Java class holder; _class reads the value __PowerCLIUtilities keeps for it.
    /// </summary>
    public class PowerCLIUtilities_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__PowerCLIUtilities.staticClass;
            }
        }
        public PowerCLIUtilities_() {
        }
    }
}
