/*
 * Company that owns an implement, with identity and name fixed at construction; because it is a
 * class, it compares by reference.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed class EmpresaImplemento
    {
        public EmpresaImplemento(int idEmpresa, string nome)
        {
            Identidade = idEmpresa;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
