namespace Norrivex.Controlli
{
    // Una notizia ha la data, il titolo e la descrizione di un evento.
    public class News : Eventi
    {
        public News()
        {
            this.Name = "News";
        }
    }
}
