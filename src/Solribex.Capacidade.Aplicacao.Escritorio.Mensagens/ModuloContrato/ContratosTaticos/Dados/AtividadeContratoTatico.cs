/*
 * Immutable record of a TipoAtividadeAtividade reference, an identity and a name, compared by
 * value.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record AtividadeContratoTatico(TipoAtividadeAtividade TipoAtividade, int Identidade, string Nome);
}
