/// <summary>
/// A row of the Shop table: the product (product_type, item_index, product_amount plus the ribbon's
/// product_amount_bonus) and its price (coin_amount of coin_type; a Cash price is the store's,
/// bought through product_id).
/// </summary>
public class P3TIShop : P3TIBase
{
	public int product_type;
	public int item_index;
	public int product_amount;
	public int product_amount_bonus;
	public int coin_type;
	public float coin_amount;
	public int ribbon_type;
	public string product_name;
	public string product_id;

	public string NSL_product_name()
	{
		return Util.NSL(product_name);
	}
}

// What a shop row sells, and what it is paid with (coin_type).
public enum eShopProductType
{
	Jewel = 1,
	DP,
	Gold,
	Cash,
	BP,
	Speedx4,
	HeroSlot,
	Simulation,
	SimulationKey,
	InvenSlot,
	PP,
	Hero,
	WantedKey,
	SP,
	GoldBoost,
	ExpBoost,
	FixedCharge,
	Package,
	Item,
	ChangeNick,
	PremiumSimulationKey,
	ChangeEtherTicket,
	CPP,
}

// The ribbon of a shop card (a ribbon_type above zero).
public enum eShopRibbonType
{
	Best = 1,
	Bonus,
	New,
}

// The weekly starter packages: the item_index of their Package rows.
public enum eP3BMPShopPackage
{
	Package1 = 1,
	Package2,
	Package3,
	Count,
}
