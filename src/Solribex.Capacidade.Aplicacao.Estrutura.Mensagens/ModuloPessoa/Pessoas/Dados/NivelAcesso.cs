/*
 * Access level; Usuario takes value zero, so a default-initialised field holds Usuario.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public enum NivelAcesso
    {
        Usuario,
        Administrador
    }
}
