/*
 * Maps a result row into a SomaReferenciasSecaoControlador using only the idcontrollersection
 * column, read by its bare name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class SomaReferenciasSecaoControladorDatabaseAdapter : DatabaseToObjectAdapter<global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados.SomaReferenciasSecaoControlador>
    {
        /// <summary>
        /// No other column is read, so a row needs only that id, and the built object carries
        /// nothing else from the reader.
        /// </summary>
        public global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados.SomaReferenciasSecaoControlador FromDataReader(MappedDbDataReader reader)
        {
            return new global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados.SomaReferenciasSecaoControlador(
                reader.GetInt32("idcontrollersection")
            );
        }
    }
}
