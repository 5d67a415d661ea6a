namespace SistemaTeleventas.Datasets.dsTicketsTableAdapters {

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public class dsTickets {
    }
}
