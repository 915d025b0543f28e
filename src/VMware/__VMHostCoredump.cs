namespace JALNEFEN.VMware {
    /// <summary>
    /// Java class holder; _class reads the value __VMHostCoredump keeps for it.
    /// </summary>
    public class VMHostCoredump_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMHostCoredump.staticClass;
            }
        }
        public VMHostCoredump_() {
        }
    }
}
