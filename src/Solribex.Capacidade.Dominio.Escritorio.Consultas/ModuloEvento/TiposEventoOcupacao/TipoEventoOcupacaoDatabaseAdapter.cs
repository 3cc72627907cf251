/*
 * Converts between database rows and occupation event types in both directions. It reads a full
 * TipoEventoOcupacao from a row, and it turns an IdentidadeTipoEventoOcupacao into the query
 * parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class TipoEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoOcupacao>, ObjectToDatabaseAdapter<IdentidadeTipoEventoOcupacao>
    {
        /// <summary>
        /// The classification int is cast straight to ClassificacaoTipoEventoOcupacao. C# enum
        /// casts do not check the value, so an unknown number gives an undefined member rather than
        /// an error.
        /// </summary>
        public TipoEventoOcupacao FromDataReader(MappedDbDataReader reader) =>
            new TipoEventoOcupacao(
                reader.GetInt32("idocupationeventtype"),
                reader.GetString("name"),
                (ClassificacaoTipoEventoOcupacao)reader.GetInt32("classification"));

        /// <summary>
        /// Yields exactly one parameter, idocupationeventtype, taken from the identity's Valor. As
        /// an iterator, it runs only when enumerated.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoOcupacao value)
        {
            yield return new DbParameterDefinition("idocupationeventtype", value.Valor);
        }
    }
}
