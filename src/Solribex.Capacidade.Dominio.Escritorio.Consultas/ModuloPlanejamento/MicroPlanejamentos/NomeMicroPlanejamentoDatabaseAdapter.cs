/*
 * Reads the id and name of a microplanning from unaliased columns, requiring the name through
 * GetNotNullString.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

internal sealed class NomeMicroPlanejamentoDatabaseAdapter
: DatabaseToObjectAdapter<NomeMicroPlanejamento>
{
    public NomeMicroPlanejamento FromDataReader(MappedDbDataReader reader)
    {
        return
        new NomeMicroPlanejamento(
            reader.GetInt32("idmicroplanning"),
            reader.GetNotNullString("name"));
    }
}
