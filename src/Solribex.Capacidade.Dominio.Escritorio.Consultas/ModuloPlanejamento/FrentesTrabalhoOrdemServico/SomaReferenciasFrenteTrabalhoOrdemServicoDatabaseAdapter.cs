/*
 * Builds a SomaReferenciasFrenteTrabalhoOrdemServico from the idworkfront and idorderservice
 * columns of the current row.
 */
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class SomaReferenciasFrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter
        <SomaReferenciasFrenteTrabalhoOrdemServico>
    {
        /// <summary>
        /// Both columns are read by bare name, without any table alias.
        /// </summary>
        public SomaReferenciasFrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasFrenteTrabalhoOrdemServico(reader.GetInt32("idworkfront"), reader.GetInt32
                ("idorderservice"));
    }
}
