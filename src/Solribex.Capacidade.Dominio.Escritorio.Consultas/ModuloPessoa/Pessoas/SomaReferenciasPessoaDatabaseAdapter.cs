/*
 * Reads one row of per-person counts into SomaReferenciasPessoa: the idperson as an int and
 * fourteen counts as 64-bit integers.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class SomaReferenciasPessoaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasPessoa>
{
    public SomaReferenciasPessoa FromDataReader(MappedDbDataReader reader)
    {
        // Arguments are positional and the fourteen counts share one type, so moving one read here
        // swaps two counts without any compile error. The order must match the
        // SomaReferenciasPessoa constructor.
        return new SomaReferenciasPessoa
        (
            reader.GetInt32("idperson"),
            reader.GetInt64("count_activity_responsible"),
            reader.GetInt64("count_company_responsible"),
            reader.GetInt64("count_driver"),
            reader.GetInt64("count_farm_responsible"),
            reader.GetInt64("count_field_responsible"),
            reader.GetInt64("count_fleet_responsible"),
            reader.GetInt64("count_jobtitle_responsible"),
            reader.GetInt64("count_microplanning_responsible"),
            reader.GetInt64("count_operation_responsible"),
            reader.GetInt64("count_orderservice_responsible"),
            reader.GetInt64("count_planning_responsible"),
            reader.GetInt64("count_sector_responsible"),
            reader.GetInt64("count_workfront_responsible"),
            reader.GetInt64("count_workshift_responsible")
        );
    }
}
