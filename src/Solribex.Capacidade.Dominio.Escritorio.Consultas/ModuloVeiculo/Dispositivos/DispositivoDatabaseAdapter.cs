/*
 * Converts device rows to Dispositivo objects and device identities to query parameters. A row
 * yields the device id and name from the device table's columns. Two injected adapters read a
 * company and a work front from the same row, each using its own table alias. The identity becomes
 * one iddevice parameter.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class DispositivoDatabaseAdapter : DatabaseToObjectAdapter<Dispositivo>, ObjectToDatabaseAdapter<IdentidadeDispositivo>
    {
        private readonly EmpresaDispositivoDatabaseAdapter empresaAdapter;
        private readonly FrenteTrabalhoDispositivoDatabaseAdapter frenteTrabalhoAdapter;

        public DispositivoDatabaseAdapter(EmpresaDispositivoDatabaseAdapter empresaAdapter, FrenteTrabalhoDispositivoDatabaseAdapter frenteTrabalhoAdapter)
        {
            this.empresaAdapter = empresaAdapter;
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
        }

        public Dispositivo FromDataReader(MappedDbDataReader reader)
        {
            // The work front adapter returns null when the row has no work front id, so
            // Dispositivo receives null in that case.
            return new Dispositivo(reader.GetInt32("device", "iddevice"), reader.GetNotNullString("device", "name"), empresaAdapter.FromDataReader(reader), frenteTrabalhoAdapter.FromDataReader(reader));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeDispositivo value)
        {
            yield return new DbParameterDefinition("device", "iddevice", value.Valor);
        }
    }
}
