/*
 * Maps the row of a company's reference counts into SomaReferenciasEmpresa: the company id plus
 * seven 64-bit counts, one per referencing table.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class SomaReferenciasEmpresaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasEmpresa>
    {
        public SomaReferenciasEmpresa FromDataReader(MappedDbDataReader reader)
        {
            // Arguments are positional and all counts share one type. Swapping two reads would
            // still compile and would silently swap the totals.
            return new SomaReferenciasEmpresa(
                reader.GetInt32("idcompany"),
                reader.GetInt64("count_company_responsible"),
                reader.GetInt64("count_device"),
                reader.GetInt64("count_farm"),
                reader.GetInt64("count_implement"),
                reader.GetInt64("count_person"),
                reader.GetInt64("count_vehicle"),
                reader.GetInt64("count_workshift")
            );
        }
    }
}
