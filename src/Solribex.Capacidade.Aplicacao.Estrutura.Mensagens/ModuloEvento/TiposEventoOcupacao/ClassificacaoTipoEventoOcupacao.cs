/*
 * Occupation event classification pinned to explicit values 0 to 2.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao
{
    public enum ClassificacaoTipoEventoOcupacao
    {
        Produtivo = 0,
        Improdutivo = 1,
        Auxiliar = 2
    }
}
