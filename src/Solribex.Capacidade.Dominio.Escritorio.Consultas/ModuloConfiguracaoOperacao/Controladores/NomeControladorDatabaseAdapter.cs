/*
 * Builds a NomeControlador from the idcontroller and name columns of the current row and reads
 * nothing else.
 */
using System.Diagnostics.CodeAnalysis;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    [SuppressMessage(
        "StyleCop.CSharp.DocumentationRules",
        "SA1649:File name should match first type name",
        Justification = "Entity class and its DatabaseToObjectAdapter share a name.")]
    internal sealed class NomeControladorDatabaseAdapter : DatabaseToObjectAdapter<NomeControlador>
    {
        /// <summary>
        /// The name is read with GetNotNullString, unlike the GetString call in
        /// ControladorDatabaseAdapter, and the named arguments bind by parameter name, not by
        /// position.
        /// </summary>
        public NomeControlador FromDataReader(MappedDbDataReader reader)
        {
            return new NomeControlador(
                identidade: reader.GetInt32("idcontroller"),
                nome: reader.GetNotNullString("name"));
        }
    }
}
