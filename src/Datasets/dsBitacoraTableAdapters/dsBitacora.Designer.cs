namespace SistemaTeleventas.Datasets.dsBitacoraTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class dsBitacora {
    }
}
