/*
 * Builds a NomeContratoOperacional from the idorderservice, idoperation and name columns. These
 * columns are read without a table prefix, unlike the full contract adapter.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class NomeContratoOperacionalDatabaseAdapter
        : DatabaseToObjectAdapter<NomeContratoOperacional>
    {
        public NomeContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new NomeContratoOperacional(
                reader.GetInt32("idorderservice"),
                reader.GetInt32("idoperation"),
                reader.GetString("name")
            );
        }
    }
}
