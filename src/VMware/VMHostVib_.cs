namespace JALNEFEN.VMware {
    /// <summary>
    /// Java class holder; _class reads the value __VMHostVib keeps for it.
    /// </summary>
    public class VMHostVib_ {
        public static global::java.lang.Class _class {
            get {
                return global::JALNEFEN.VMware.__VMHostVib.staticClass;
            }
        }
        public VMHostVib_() {
        }
    }
}
