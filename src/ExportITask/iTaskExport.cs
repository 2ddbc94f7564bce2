using System.Collections.Generic;
using Classes;

namespace Integration.Fornecedores.ExportITask
{
    /// <summary>
    /// An export task that the export runner loads and calls with each order.
    /// </summary>
    public interface iTaskExport
    {
        string nome { get; }

        void Run(PedidoExportacao umPedido, List<string> Files);
    }

    /// <summary>
    /// The order's number lives here because a class cannot hold a member named like itself.
    /// </summary>
    public class PedidoExportacaoBase
    {
        public int PedidoExportacao { get; set; }
    }

    public class PedidoExportacao : PedidoExportacaoBase
    {
        public List<clsCartas_Porte> CartasPorte { get; set; } = new List<clsCartas_Porte>();
    }
}
